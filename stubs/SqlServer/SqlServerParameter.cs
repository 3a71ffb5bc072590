// Stand-in for SQL Server: a command parameter (@name and value) and the command's list of them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace SqlServer
{
    public sealed class SqlServerParameter : DbParameter
    {
        /// <summary>
        /// DbType stays String until it is set and is never inferred from Value, unlike
        /// SqlParameter, which infers its type from the value when none is set.
        /// </summary>
        public override DbType DbType { get; set; } = DbType.String;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; } = "";

        public override int Size { get; set; }

        public override string SourceColumn { get; set; } = "";

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }

    public sealed class SqlServerParameterCollection : DbParameterCollection
    {
        internal readonly List<SqlServerParameter> Parameters = new List<SqlServerParameter>();

        public override int Count => Parameters.Count;

        public override object SyncRoot => Parameters;

        public override bool IsFixedSize => false;

        public override bool IsReadOnly => false;

        public override bool IsSynchronized => false;

        public override int Add(object value)
        {
            Parameters.Add((SqlServerParameter)value);
            return Parameters.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear()
        {
            Parameters.Clear();
        }

        public override bool Contains(object value)
        {
            return Parameters.Contains(value as SqlServerParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)Parameters).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return Parameters.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return Parameters[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            // An unknown name gives IndexOf -1 and so ArgumentOutOfRangeException from the list,
            // where SqlParameterCollection throws IndexOutOfRangeException.
            return Parameters[IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return Parameters.IndexOf(value as SqlServerParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return Parameters.FindIndex(p => p.ParameterName.TrimStart('@').Equals(parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            Parameters.Insert(index, (SqlServerParameter)value);
        }

        public override void Remove(object value)
        {
            Parameters.Remove(value as SqlServerParameter);
        }

        public override void RemoveAt(int index)
        {
            Parameters.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            Parameters.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            Parameters[index] = (SqlServerParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            Parameters[IndexOf(parameterName)] = (SqlServerParameter)value;
        }
    }
}
