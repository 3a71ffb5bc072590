// Stand-in for the Crystal Reports runtime (a renderer, not rebuilt): the definitions a typed
// report reads by position. No layout is read, so the report has no sections; its parameter
// fields are the parameters set on it, in the order they were first set.
using System.Collections.Generic;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get
            {
                return sections;
            }
        }
    }

    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                return items[index];
            }
        }
    }

    public class Section
    {
    }

    public class DataDefinition
    {
        private readonly ParameterFields parameterFields;

        internal DataDefinition(ParameterFields parameterFields)
        {
            this.parameterFields = parameterFields;
        }

        public ParameterFields ParameterFields
        {
            get
            {
                return parameterFields;
            }
        }
    }
}
