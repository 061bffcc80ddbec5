/*
 * Binds object properties to form controls by reflection. GetSelectedProperties picks which
 * properties get a control, from a comma-separated name list or "*". AddControl builds an
 * ATextBox, ACheckBox or ADropDownList for each one and sets its PropertyName only when the
 * property has a setter. DisplayInstance walks a control tree and copies property values into
 * those leaf controls, and AcceptInstance walks the same tree and writes the control values back.
 * FindControlRecursive locates a created control by ID. Controls are matched by exact runtime type
 * name, so a subclass of these controls with its own name is passed over.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
using ATypeCode = RalraTro.ATypeCodes.ATypeCode;
using RalraTro.UI.Web.Controls;
using RalraTro.Utils;

namespace RalraTro.UI.Web
{
    public class Utils
    {
        /// <summary>
        /// Recurses depth-first, and only controls without children are inspected, so a control
        /// that has children is never bound itself. When no PropertyInfo comes back, the control is
        /// left unchanged.
        /// </summary>
        public static void DisplayInstance(Object instance, Control container, Boolean ignoreException)
        {
            if (container.HasControls())
            {
                foreach (Control subContainer in container.Controls)
                    DisplayInstance(instance, subContainer, ignoreException);
            }
            else
            {
                // Any other leaf type, such as a Label or a Literal, falls through the switch
                // untouched.
                switch (container.GetType().Name)
                {
                    case "ATextBox":
                        ATextBox txt = (ATextBox)container;
                        if (!String.IsNullOrEmpty(txt.PropertyName))
                        {
                            PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), txt.PropertyName, ignoreException);
                            if (pi != null)
                                txt.Text = Convert.ToString(pi.GetValue(instance, null));
                        }
                        break;
                    case "ACheckBox":
                        ACheckBox chk = (ACheckBox)container;
                        if (!String.IsNullOrEmpty(chk.PropertyName))
                        {
                            PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), chk.PropertyName, ignoreException);
                            if (pi != null)
                                chk.Checked = DataConversion.CBoolean(pi.GetValue(instance, null));
                        }
                        break;
                    case "ADropDownList":
                        ADropDownList dpl = (ADropDownList)container;
                        if (!String.IsNullOrEmpty(dpl.PropertyName))
                        {
                            PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), dpl.PropertyName, ignoreException);
                            if (pi != null)
                            {
                                String value = Convert.ToString(pi.GetValue(instance, null));
                                // The value is selected only if the list has an item with that
                                // value; for example, a stored 7 with items 1 to 5 leaves nothing
                                // selected.
                                if (dpl.Items.FindByValue(value) != null)
                                    dpl.SelectedValue = value;
                                else
                                    dpl.ClearSelection();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes control values back into instance, which is the reverse of DisplayInstance, over
        /// the same depth-first walk. An exception in any leaf is rethrown with a message naming
        /// the control type, and the walk stops there. Controls visited earlier have already
        /// written their values.
        /// </summary>
        public static void AcceptInstance(Object instance, Control container)
        {
            if (container.HasControls())
            {
                foreach (Control subContainer in container.Controls)
                    AcceptInstance(instance, subContainer);
            }
            else
            {
                try
                {
                    switch (container.GetType().Name)
                    {
                        case "ATextBox":
                            ATextBox txt = (ATextBox)container;
                            if (!String.IsNullOrEmpty(txt.PropertyName))
                            {
                                PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), txt.PropertyName, false);
                                pi.SetValue(instance, DataConversion.CVal(txt.Text, pi), null);
                            }
                            break;
                        case "ACheckBox":
                            ACheckBox chk = (ACheckBox)container;
                            if (!String.IsNullOrEmpty(chk.PropertyName))
                            {
                                PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), chk.PropertyName, false);
                                pi.SetValue(instance, chk.Checked, null);
                            }
                            break;
                        case "ADropDownList":
                            ADropDownList dpl = (ADropDownList)container;
                            if (!String.IsNullOrEmpty(dpl.PropertyName))
                            {
                                PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), dpl.PropertyName, false);
                                // An empty SelectedValue, as with no selection, passes null; for a
                                // non-nullable value type, reflection stores that type's default
                                // instead.
                                if (String.IsNullOrEmpty(dpl.SelectedValue))
                                    pi.SetValue(instance, null, null); //Sourcecode does not support the sending  of DBNull.Value
                                else
                                    pi.SetValue(instance, DataConversion.CVal(dpl.SelectedValue, pi), null);
                            }
                            break;
                    }
                }
                catch(Exception ex)
                {
                    // For example, a text box conversion failure yields "Error <message> while
                    // accepting values from control 'ATextBox' !".
                    throw new Exception("Error " + ex.Message + " while accepting values from control '" + container.GetType().Name + "' !");
                }
            }
        }

        public static void AddControlOld(PlaceHolder pl, RecordHandlerOld.Fieldinfo fi, string languageCode)
        {

        }

        /// <summary>
        /// Adds one control for the property to the placeholder. The control ID is a prefix plus
        /// the property name; for example, property Name gives txtName, chkName or dplName. A
        /// read-only property still gets a control, but without a PropertyName, so DisplayInstance
        /// and AcceptInstance both skip it.
        /// </summary>
        public static void AddControl(PlaceHolder pl, PropertyInfo pi, string languageCode)
        {

            DataSourceAttribute dsa = Reflection.GetDataSourceAttribute(pi);
            Boolean nullable;
            if (dsa == null || dsa.DataSourceType == DataSourceAttribute.DataSourceTypes.None) //DataSource=None or not defined
            {
                switch (DataConversion.GetTypeCode(pi, out nullable))
                {
                    // Boolean here is the code GetTypeCode reports, and every other type code
                    // falls to the text box.
                    case TypeCode.Boolean:
                        ACheckBox chk = new ACheckBox();
                        chk.ID = "chk" + pi.Name;
                        if (pi.CanWrite) //Only Porperties with setter
                            chk.PropertyName = pi.Name;
                        pl.Controls.Add(chk);
                        break;
                    default:
                        ATextBox txt = new ATextBox();
                        txt.ID = "txt" + pi.Name;
                        if (pi.CanWrite) //Only Porperties with setter
                            txt.PropertyName = pi.Name;
                        pl.Controls.Add(txt);
                        DataFieldAttribute dfa = Reflection.GetDataFieldAttribute(pi);
                        if (dfa != null)
                        {
                            // For example, Rows = 3 gives a three-line multiline box, while null,
                            // 0 or 1 keeps the single-line box.
                            if ((dfa.Rows != null) && (dfa.Rows > 1)) //show a multiline texbox
                            {
                                txt.TextMode = TextBoxMode.MultiLine;
                                txt.Rows = dfa.Rows.Value;
                            }
                        }
                        
                        break;
                }
            }
            else //Show a DropdownList
            {
                ADropDownList dpl = new ADropDownList();
                dpl.ID = "dpl" + pi.Name;
                if (pi.CanWrite) //Only Porperties with setter
                    dpl.PropertyName = pi.Name;
                // Only InvokeTableMethod is handled. Any other non-None source type builds the
                // drop-down but never adds it, because the Add call is inside that case.
                switch (dsa.DataSourceType)
                {
                    case DataSourceAttribute.DataSourceTypes.InvokeTableMethod:
                        //Get settings from InvokeTableMethod Attribute
                        InvokeTableMethodAttribute itma = Reflection.GetInvokeTableMethodAttribute(pi);
                        dpl.DataTextField = itma.DataTextField;
                        dpl.DataValueField = itma.DataValueField;
                        //replace placeholder by real values in parameter array
                        for (Int32 i = 0; i < itma.ParamArray.Length; i++)
                        {
                            // Each element whose text is "{LanguageID}" is swapped for
                            // languageCode; for example, { "{LanguageID}", 5 } with "de" becomes {
                            // "de", 5 }.
                            if (itma.ParamArray[i].ToString() == "{LanguageID}")
                                itma.ParamArray[i] = languageCode;
                        }
                        dpl.DataSource = RalraTro.Utils.Reflection.InvokeDataTableMethod(itma.TypeName, itma.MethodName, itma.ParamArray);
                        // Binding now fills Items, which DisplayInstance later needs when it looks
                        // up a value with FindByValue.
                        dpl.DataBind();
                        pl.Controls.Add(dpl);
                        break;
                }
            }
        }        
        /// <summary>
        /// Searches pre-order: the root is tested first, then each child subtree in turn, so the
        /// first match in that order wins and null means no match. Unlike Control.FindControl, it
        /// also descends into nested naming containers.
        /// </summary>
        public static Control FindControlRecursive(Control Root, string Id)
        {
            if (Root.ID == Id)
                return Root;

            foreach (Control Ctl in Root.Controls)
            {
                Control FoundCtl = FindControlRecursive(Ctl, Id);
                if (FoundCtl != null)
                    return FoundCtl;
            }
            return null;
        }

        /// <summary>
        /// Builds a Fieldinfo for each selected property. It needs a parameterless constructor and
        /// the methods GetFieldIndex and GetFieldInfo, which are invoked by name on a throwaway
        /// instance. An index of -1 yields a read-only Fieldinfo with the display name as its
        /// caption and the converted type code.
        /// </summary>
        public static List<RecordHandlerOld.Fieldinfo> GetSelectedPropertiesOld(string propertyNames, Type instanceType) //Declares indirect the set of visible PropertyInfos
        //Old method
        {
            List<RecordHandlerOld.Fieldinfo> l = new List<RecordHandlerOld.Fieldinfo>();
            //get array list
            System.Collections.ArrayList names;
            names = new System.Collections.ArrayList(propertyNames.Split(','));
            // BinarySearch needs the list sorted with the same default comparer. Names are not
            // trimmed, so "A, B" matches A but not B, because the second entry is " B".
            names.Sort(); //sort for binary search
            object o = Activator.CreateInstance(instanceType);
            //Fetch each PropertyInfo
            foreach (System.ComponentModel.PropertyDescriptor pd in System.ComponentModel.TypeDescriptor.GetProperties(instanceType)) //Get the property
            {
                // PropertyDescriptor.DisplayName is compared, and it can differ from the property
                // name when a DisplayName attribute is set.
                if (propertyNames.Equals("*") || (names.BinarySearch(pd.DisplayName) >= 0)) //Filter Property
                {
                    //Read out from the instance the index of this field
                    Int32 index = Convert.ToInt32(instanceType.InvokeMember("GetFieldIndex", System.Reflection.BindingFlags.InvokeMethod, null, o, new Object[] { pd.DisplayName }));
                    //If exist get it from the instance, else from the PropertyInfos of the type
                    RecordHandlerOld.Fieldinfo fi;
                    if (index == -1)
                        fi = new RecordHandlerOld.Fieldinfo { Caption = pd.DisplayName, ATypeCode = DataConversion.CSystem2AType(pd.PropertyType), ReadOnly = true };
                    else
                        fi = (RecordHandlerOld.Fieldinfo)instanceType.InvokeMember("GetFieldInfo", System.Reflection.BindingFlags.InvokeMethod, null, o, new Object[] { index });
                    l.Add(fi); //Add PropertyInfo to current TypeInfo
                }
            }
            return l;
        }

        /// <summary>
        /// Returns the public properties of instanceType that are named in the list, or all of them
        /// for "*". They come in the order reflection returns them, not the order of the list; for
        /// example, "Name,Age" selects Name and Age, and an unknown name is ignored.
        /// </summary>
        public static List<PropertyInfo> GetSelectedProperties(string propertyNames, Type instanceType) //Declares indirect the set of visible PropertyInfos
        {
            List<PropertyInfo> l = new List<PropertyInfo>();
            //get array list
            System.Collections.ArrayList names;
            names = new System.Collections.ArrayList(propertyNames.Split(','));
            // Sorting is required for the BinarySearch below, and untrimmed entries with spaces
            // around a comma never match.
            names.Sort(); //sort for binary search
            object o = Activator.CreateInstance(instanceType);
            //Fetch each PropertyInfo
            foreach (PropertyInfo pi in instanceType.GetProperties()) //Get the property
            {
                if (propertyNames.Equals("*") || (names.BinarySearch(pi.Name) >= 0)) //Filter Property
                {
                    l.Add(pi); //Add PropertyInfo to current TypeInfo
                }
            }
            return l;
        }
    }
}
