// Stand-in for the Crystal Reports runtime (a renderer, not rebuilt): a ReportDocument keeps the
// data source and the parameter values it is given. The viewer and PrintToPrinter show that data
// as plain text (parameters, then each table as comma-separated rows), so a report's content can
// be read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly List<DataTable> tables = new List<DataTable>();
        private readonly ParameterFields parameterFields = new ParameterFields();
        private readonly PrintOptions printOptions = new PrintOptions();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition;
        private string fileName;

        public ReportDocument()
        {
            dataDefinition = new DataDefinition(parameterFields);
        }

        /// <summary>The report file named to Load; the layout itself is not read.</summary>
        public virtual string FileName
        {
            get
            {
                return fileName;
            }
        }

        public PrintOptions PrintOptions
        {
            get
            {
                return printOptions;
            }
        }

        public ReportDefinition ReportDefinition
        {
            get
            {
                return reportDefinition;
            }
        }

        public DataDefinition DataDefinition
        {
            get
            {
                return dataDefinition;
            }
        }

        public void Load(string filename)
        {
            // Only the name is kept, so a missing or unreadable file raises no error here. Crystal
            // Reports throws when it cannot load the report file.
            fileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            tables.Clear();
            foreach (DataTable table in dataSet.Tables)
            {
                tables.Add(table);
            }
        }

        public void SetDataSource(DataTable dataTable)
        {
            tables.Clear();
            tables.Add(dataTable);
        }

        public void SetParameterValue(string name, object val)
        {
            // Any name is accepted and added on first use, matched case-insensitively after that.
            // Crystal Reports throws for a parameter name that the report does not define.
            parameterFields.Set(name, val);
        }

        /// <summary>The data is kept as given, so there is nothing to read again.</summary>
        public void Refresh()
        {
        }

        /// <summary>
        /// Prints the report's text on the printer named in PrintOptions (the default printer when
        /// none is named). startPageN = endPageN = 0 prints every page.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string[] lines = ToText().Replace("\r\n", "\n").Split('\n');
            List<int> sequence = null;
            List<string[]> pages = null;
            int next = 0;
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = fileName ?? GetType().Name;
                if (!string.IsNullOrEmpty(printOptions.PrinterName))
                {
                    document.PrinterSettings.PrinterName = printOptions.PrinterName;
                }
                document.PrintPage += (sender, e) =>
                {
                    if (sequence == null)
                    {
                        // Pages are cut from the text by how many lines fit in the margin height,
                        // not by a report layout. startPageN and endPageN therefore count these
                        // text pages. For example, 130 lines at 60 per page make 3 pages.
                        int perPage = Math.Max(1, (int)(e.MarginBounds.Height / font.GetHeight(e.Graphics)));
                        pages = new List<string[]>();
                        for (int i = 0; i < lines.Length; i += perPage)
                        {
                            string[] page = new string[Math.Min(perPage, lines.Length - i)];
                            Array.Copy(lines, i, page, 0, page.Length);
                            pages.Add(page);
                        }
                        int first = startPageN > 0 ? startPageN : 1;
                        int last = endPageN > 0 ? Math.Min(endPageN, pages.Count) : pages.Count;
                        int copies = Math.Max(1, nCopies);
                        sequence = new List<int>();
                        if (collated)
                        {
                            for (int c = 0; c < copies; c++)
                                for (int p = first; p <= last; p++)
                                    sequence.Add(p - 1);
                        }
                        else
                        {
                            for (int p = first; p <= last; p++)
                                for (int c = 0; c < copies; c++)
                                    sequence.Add(p - 1);
                        }
                    }
                    if (next < sequence.Count)
                    {
                        float y = e.MarginBounds.Top;
                        foreach (string line in pages[sequence[next]])
                        {
                            e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.GetHeight(e.Graphics);
                        }
                    }
                    next++;
                    e.HasMorePages = next < sequence.Count;
                };
                document.Print();
            }
        }

        /// <summary>
        /// The report as text: its name, the parameters in the order they were set, then every
        /// table of the data source as comma-separated values with a header line.
        /// </summary>
        internal string ToText()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(FileName ?? GetType().Name);
            text.AppendLine();
            if (parameterFields.Count > 0)
            {
                text.AppendLine("Parameters");
                for (int i = 0; i < parameterFields.Count; i++)
                {
                    ParameterField field = (ParameterField)parameterFields[i];
                    text.AppendLine(field.Name + ": " + Convert.ToString(field.Value));
                }
                text.AppendLine();
            }
            foreach (DataTable table in tables)
            {
                text.AppendLine("Table " + table.TableName + " (" + table.Rows.Count + " rows)");
                List<string> cells = new List<string>();
                foreach (DataColumn column in table.Columns)
                {
                    cells.Add(Csv(column.ColumnName));
                }
                text.AppendLine(string.Join(",", cells));
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    cells.Clear();
                    foreach (DataColumn column in table.Columns)
                    {
                        cells.Add(Csv(Convert.ToString(row[column])));
                    }
                    text.AppendLine(string.Join(",", cells));
                }
                text.AppendLine();
            }
            return text.ToString();
        }

        private static string Csv(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }
    }
}
