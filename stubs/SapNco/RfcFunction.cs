// Stand-in for the SAP .NET Connector 3 (sapnco): functions, tables and their rows.
// A row keeps its fields in the order they were first set; a field never set reads as "" or 0.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SAP.Middleware.Connector
{
    public interface IRfcFunction
    {
        void SetValue(string name, object value);

        object GetValue(string name);

        IRfcTable GetTable(string name);

        void Invoke(RfcDestination destination);
    }

    public interface IRfcTable
    {
        int Count { get; }

        RfcStructure this[int index] { get; }

        void Append();
    }

    public class RfcStructure
    {
        private readonly OrderedDictionary<string, object> _fields = new OrderedDictionary<string, object>();

        public void SetValue(string name, object value)
        {
            _fields[name] = value;
        }

        public object GetValue(string name)
        {
            return _fields.TryGetValue(name, out object value) ? value : "";
        }

        public string GetString(string name)
        {
            return Convert.ToString(GetValue(name), CultureInfo.InvariantCulture);
        }

        public string GetString(int index)
        {
            // The index follows the order in which fields were first set. In sapnco it follows the
            // field order of the structure's metadata.
            return Convert.ToString(_fields.GetAt(index).Value, CultureInfo.InvariantCulture);
        }

        public float GetFloat(string name)
        {
            return _fields.TryGetValue(name, out object value) ? Convert.ToSingle(value, CultureInfo.InvariantCulture) : 0;
        }

        public float GetFloat(int index)
        {
            return Convert.ToSingle(_fields.GetAt(index).Value, CultureInfo.InvariantCulture);
        }

        public int GetInt(string name)
        {
            return _fields.TryGetValue(name, out object value) ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : 0;
        }
    }

    internal class RfcFunction : RfcStructure, IRfcFunction
    {
        private readonly string _name;
        private readonly Dictionary<string, IRfcTable> _tables = new Dictionary<string, IRfcTable>();

        public RfcFunction(string name)
        {
            _name = name;
        }

        public IRfcTable GetTable(string name)
        {
            // An unknown table name creates an empty table here. In sapnco a name that the
            // function's metadata lacks throws.
            if (!_tables.TryGetValue(name, out IRfcTable table))
                _tables[name] = table = new RfcTable();
            return table;
        }

        public void Invoke(RfcDestination destination)
        {
            SapStandIn.SapSystem.Run(_name, this);
        }
    }

    internal class RfcTable : IRfcTable
    {
        private readonly List<RfcStructure> _rows = new List<RfcStructure>();

        public int Count
        {
            get { return _rows.Count; }
        }

        public RfcStructure this[int index]
        {
            get { return _rows[index]; }
        }

        public void Append()
        {
            _rows.Add(new RfcStructure());
        }
    }
}
