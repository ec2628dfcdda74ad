// Stand-in for FastReport.NET's FastReport.Data.Parameter and ParameterCollection (a report parameter read from the .frx Dictionary).
using System;
using System.Collections.Generic;

namespace FastReport.Data
{
    public class Parameter
    {
        public string Name { get; set; }
        public Type DataType { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public string Expression { get; set; } = "";
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter FindByName(string name)
        {
            return Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
