/*
 * Converts between the public properties of a derived class and a semicolon-separated key=value
 * connection string, using component-model property descriptors. Reading ConnectionString builds
 * the string from the property values that are not defaults; assigning it parses the tokens and
 * writes matching properties. Aliases map extra input keys onto properties while parsing, and
 * keyword overrides replace the key written while building. Both must be registered before parsing
 * or building for them to take effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace UDL
{
    abstract class UDLStringBuilder
    {
        /// <summary>
        /// Maps an alias key to a property name, ignoring case; it is consulted only when a parsed
        /// key matches no property.
        /// </summary>
        private Dictionary<string, string> aliases;
        /// <summary>
        /// Maps a display name to the key written in its place when building.
        /// </summary>
        private Dictionary<string, string> overrides;

        public UDLStringBuilder()
        {
            aliases = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            overrides = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
        }

        [Browsable(false)]
        public string ConnectionString
        {
            get { return BuildConnectionString(); }
            set { ParseConnectionString(value); }
        }

        /// <summary>
        /// Skips ConnectionString itself to avoid recursion, and skips nulls and values equal to
        /// their DefaultValueAttribute value; for example, Server="a" and Port=0 with default 0
        /// give "Server=a".
        /// </summary>
        protected virtual string BuildConnectionString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(this))
            {
                if (pd.Name == "ConnectionString")
                {
                    continue;
                }
                object value = pd.GetValue(this);
                object defaultValue = DefaultValue(pd);
                if ((value == null) || (value.Equals(defaultValue)))
                {
                    continue;
                }
                if (sb.Length > 0) sb.Append("; ");
                if (!overrides.ContainsKey(pd.DisplayName))
                    sb.Append(pd.DisplayName + "=" + value.ToString());
                else
                    sb.Append(overrides[pd.DisplayName] + "=" + value.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Splits on ';' then '='; a token with no '=' or more than one, or with an empty key or
        /// value after trimming, is skipped, so "Server = a; Pwd=x=y" sets only Server to "a".
        /// </summary>
        protected virtual void ParseConnectionString(string connString)
        {
            string[] whole_tokens = connString.Split(';');
            foreach (string whole_token in whole_tokens)
            {
                string[] tokens = whole_token.Split('=');
                if (tokens.Length != 2)
                    continue;
                string propName = tokens[0].Trim();
                string value = tokens[1].Trim();
                if ((String.IsNullOrEmpty(propName)) || (String.IsNullOrEmpty(value)))
                    continue;
                PropertyDescriptor pd = FindProperty(propName);
                if (null == pd)
                {
                    // The alias target goes through SetValue, which looks it up again, so an alias
                    // may name either a display name or a code name.
                    if (aliases.ContainsKey(propName))
                        SetValue(aliases[propName], value);
                    continue;
                }
                SetValue(propName, value);
            }
        }

        /// <summary>
        /// Aliases are compared ignoring case, so adding "Host" after "host" throws.
        /// </summary>
        public void RegisterAlias(string aliasName, string primaryName)
        {
            if (aliases.ContainsKey(aliasName))
                throw new InvalidOperationException("Duplicate alias name");
            aliases.Add(aliasName, primaryName);
        }

        /// <summary>
        /// A repeated override is ignored, and the first one stays in place.
        /// </summary>
        public void AddKeywordOverride(string propName, string overrideName)
        {
            if (!overrides.ContainsKey(propName))
                overrides.Add(propName, overrideName);
        }

        /// <summary>
        /// Returns null both for unknown names and for null values.
        /// </summary>
        public object GetValue(string propName)
        {
            PropertyDescriptor pd = FindProperty(propName);
            if (null != pd)
            {
                object value = pd.GetValue(this);
                if (null != value)
                    return value;
            }
            return null;
        }

        /// <summary>
        /// Only bool and int values are converted, so "true" becomes true; any other type gets the
        /// raw value. Unknown names are ignored, and conversion or setter failures are swallowed,
        /// leaving the property unchanged.
        /// </summary>
        public void SetValue(string propName, object value)
        {
            PropertyDescriptor pd = FindProperty(propName);
            if (null != pd)
            {
                Type pt = pd.PropertyType;
                try
                {
                    if (pt == typeof(bool))
                        pd.SetValue(this, Convert.ToBoolean(value));
                    else if (pt == typeof(int))
                        pd.SetValue(this, Convert.ToInt32(value));
                    else
                        pd.SetValue(this, value);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns null when there is no DefaultValueAttribute, so such properties are written
        /// whenever they are not null.
        /// </summary>
        private object DefaultValue(PropertyDescriptor pd)
        {
            foreach (Attribute a in pd.Attributes)
                if (a is DefaultValueAttribute)
                    return ((DefaultValueAttribute)a).Value;
            return null;
        }

        /// <summary>
        /// Display names are matched before code names, both ignoring case, so a display name equal
        /// to another property's code name wins.
        /// </summary>
        private PropertyDescriptor FindProperty(string propName)
        {
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(this))
                if (pd.DisplayName.Equals(propName, StringComparison.OrdinalIgnoreCase))
                    return pd;
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(this))
                if (pd.Name.Equals(propName, StringComparison.OrdinalIgnoreCase))
                    return pd;
            return null;
        }
    }
}
