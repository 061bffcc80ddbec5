using System;

namespace RalraTro
{
    /// <summary>
    /// Tells the screen helpers where the values of a property come from (None: typed in)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataSourceAttribute : Attribute
    {
        public enum DataSourceTypes { None, InvokeTableMethod }

        DataSourceTypes _dataSourceType = DataSourceTypes.None;

        public DataSourceAttribute(DataSourceTypes dataSourceType)
        {
            _dataSourceType = dataSourceType;
        }

        public DataSourceTypes DataSourceType
        {
            get { return _dataSourceType; }
            set { _dataSourceType = value; }
        }
    }

    /// <summary>
    /// The static method (TypeName, MethodName, ParamArray) that returns the DataTable of a list
    /// property; "{LanguageID}" in ParamArray stands for the user's language
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InvokeTableMethodAttribute : Attribute
    {
        string _typeName;
        string _methodName;
        object[] _paramArray = new object[0];
        string _dataTextField;
        string _dataValueField;

        public InvokeTableMethodAttribute(string typeName, string methodName, string dataTextField, string dataValueField)
        {
            _typeName = typeName;
            _methodName = methodName;
            _dataTextField = dataTextField;
            _dataValueField = dataValueField;
        }

        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        public string MethodName
        {
            get { return _methodName; }
            set { _methodName = value; }
        }

        public object[] ParamArray
        {
            get { return _paramArray; }
            set { _paramArray = value; }
        }

        public string DataTextField
        {
            get { return _dataTextField; }
            set { _dataTextField = value; }
        }

        public string DataValueField
        {
            get { return _dataValueField; }
            set { _dataValueField = value; }
        }
    }
}
