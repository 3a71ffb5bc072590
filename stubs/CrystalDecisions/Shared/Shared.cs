// Stand-in for the Crystal Reports runtime (a renderer, not rebuilt): the shared types the
// program names. A parameter field holds a name and the value set for it.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
    }

    internal class ParameterField : IParameterField
    {
        public string Name;
        public object Value;
    }

    public class ParameterFields
    {
        private readonly List<ParameterField> items = new List<ParameterField>();

        public IParameterField this[int index]
        {
            get
            {
                return items[index];
            }
        }

        internal int Count
        {
            get
            {
                return items.Count;
            }
        }

        internal void Set(string name, object value)
        {
            foreach (ParameterField field in items)
            {
                if (string.Equals(field.Name, name, System.StringComparison.OrdinalIgnoreCase))
                {
                    field.Value = value;
                    return;
                }
            }
            items.Add(new ParameterField { Name = name, Value = value });
        }
    }

    /// <summary>Named by the program only as the owner of a toolbox bitmap.</summary>
    public class ExportOptions
    {
    }

    /// <summary>A request for a cached report; the program only takes it as a parameter.</summary>
    public class RequestContext
    {
    }
}
