/*
 * Moves values between an object's public properties and custom web controls by walking a control
 * tree recursively. DisplayInstance copies property values into ATextBox, ACheckBox and
 * ADropDownList leaves, and AcceptInstance copies their input back, with each leaf naming its
 * target through its PropertyName. Controls are matched by runtime type name, so other leaf types
 * are skipped. The helpers find a control by ID anywhere in a tree, pick the properties listed in
 * a comma-separated string, and read a request parameter with an optional default.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections;
using GartaVo.Util;
using GartaVo.UI.Web.Control;
using System.Collections.Generic;


namespace GartaVo.UI.Web.Util
{
  public class ScreenIO
  {
    /// <summary>
    /// Displays all values from instance to the fitting container-control
    /// </summary>
    /// <param name="instance"></param>
    /// <param name="container"></param>
    public static void DisplayInstance(object instance, System.Web.UI.Control container, bool ignoreException)
    {
      // Only leaf controls are bound. A control that has children is never matched against the
      // type names itself; only its descendants are.
      if (container.HasControls())
      {        
        foreach(System.Web.UI.Control cntl in container.Controls)        
          DisplayInstance(instance, cntl, ignoreException);        
      }
      else
      {
        // Matching uses the exact runtime type name, so a subclass of ATextBox with a different
        // name falls through the switch and is left untouched.
        switch (container.GetType().Name)
        {
          case "ATextBox":
            ATextBox textBox = (ATextBox)container;
            if (!string.IsNullOrEmpty(textBox.PropertyName))
            {
              // The lookup flag is the inverse of ignoreException. When the lookup returns null,
              // the text box keeps its current text.
              PropertyInfo propInfo = Reflection.GetPropertyInfo(instance.GetType(), textBox.PropertyName, !ignoreException);
              if (propInfo != null)
                textBox.Text =Convert.ToString(propInfo.GetValue(instance, null));
            }
            break;
          case "ACheckBox":
            ACheckBox checkBox = (ACheckBox)container;
            if (!string.IsNullOrEmpty(checkBox.PropertyName))
            {
              PropertyInfo propInfo = Reflection.GetPropertyInfo(instance.GetType(), checkBox.PropertyName, !ignoreException);
              if (propInfo != null)            
                checkBox.Checked = DataConversion.CBoolean(propInfo.GetValue(instance, null));              
            }
            break;
          case "ADropDownList":
            ADropDownList dropDownList = (ADropDownList)container;
            if (!string.IsNullOrEmpty(dropDownList.PropertyName))
            {
              PropertyInfo propInfo = Reflection.GetPropertyInfo(instance.GetType(), dropDownList.PropertyName, !ignoreException);
              if (propInfo != null)
              {
                string value = Convert.ToString(propInfo.GetValue(instance, null));
                // Assigning SelectedValue to a value that has no matching item throws in ASP.NET.
                // So an unmatched value, such as "7" in a list holding only "1" and "2", clears
                // the selection instead.
                if (dropDownList.Items.FindByValue(value) != null)
                  dropDownList.SelectedValue = value;
                else
                  dropDownList.ClearSelection();
              }
            }
            break;
        }
      }
    }

    /// <summary>
    /// Accepts all values from container-control to the instance
    /// </summary>
    /// <param name="instance"></param>
    /// <param name="container"></param>
    public static void AcceptInstance(object instance, System.Web.UI.Control container)
    {
      if (container.HasControls())
      {        
        foreach (System.Web.UI.Control cntl in container.Controls)        
          AcceptInstance(instance, cntl);       
      }
      else
      {
        // Here the property lookup throws when the property is missing. Any failure is rethrown as a
        // plain Exception that carries only the message and the control type name.
        try
        {
          switch (container.GetType().Name)
          {
            case "ATextBox":
              ATextBox textBox = (ATextBox)container;
              if (!string.IsNullOrEmpty(textBox.PropertyName))
              {
                PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), textBox.PropertyName, true);
                pi.SetValue(instance, DataConversion.CVal(textBox.Text, pi), null);
              }
              break;
            case "ACheckBox":
              ACheckBox checkBox = (ACheckBox)container;
              if (!string.IsNullOrEmpty(checkBox.PropertyName))
              {
                PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), checkBox.PropertyName, true);
                pi.SetValue(instance, checkBox.Checked, null);
              }
              break;
            case "ADropDownList":
              ADropDownList dropDownList = (ADropDownList)container;
              if (!string.IsNullOrEmpty(dropDownList.PropertyName))
              {
                PropertyInfo pi = Reflection.GetPropertyInfo(instance.GetType(), dropDownList.PropertyName, true);
                // An empty selection, such as an unselected or blank first item, writes null to
                // the property instead of being converted.
                if (string.IsNullOrEmpty(dropDownList.SelectedValue))
                  pi.SetValue(instance, null, null);
                else
                  pi.SetValue(instance, DataConversion.CVal(dropDownList.SelectedValue, pi), null);
              }
              break;

          }
        }
        catch (Exception ex)
        {
          throw new Exception("Error " + ex.Message + " while accepting values from control '" + container.GetType().Name + "' !");
        }
      }
    }

    /// <summary>
    /// Returns the control with ControlID from the page-instance
    /// </summary>
    /// <param name="Root">Page-Object</param>
    /// <param name="Id">ID of the control</param>
    /// <returns></returns>
    public static System.Web.UI.Control FindControlRecursive(System.Web.UI.Control Root, string Id)
    {
      // Searches depth-first in pre-order and returns the first match, which may be Root itself.
      // It returns null when no control in the tree has the ID.
      if (Root.ID == Id)
        return Root;      
      foreach (System.Web.UI.Control Ctl in Root.Controls)
      {
        System.Web.UI.Control FoundCtl = FindControlRecursive(Ctl, Id);
        if (FoundCtl != null)
          return FoundCtl;
      }
      return null;
    }    
    
    public static List<PropertyInfo> GetSelectedProperties(string propertyNames, Type instanceType)
    {      
      List<PropertyInfo> retVal = new List<PropertyInfo>();
      // Names are split on ',' without trimming, so "Name, Age" looks for " Age" and does not
      // match the Age property. The list must be sorted, because BinarySearch gives no reliable
      // result on an unsorted list.
      ArrayList list = new ArrayList(propertyNames.Split(','));
      list.Sort();
      object tempObj = System.Activator.CreateInstance(instanceType);     
      PropertyInfo[] aryPropInfo = instanceType.GetProperties();
      for (int i = 0; i < aryPropInfo.Length; i++)
      {
        PropertyInfo temp = aryPropInfo[i];
        // "*" selects every public property. Otherwise, for example, "Id,Name" returns just those
        // two, in the order GetProperties yields them rather than the order listed.
        bool bFound = (propertyNames.Equals("*") || list.BinarySearch(temp.Name) >= 0);
        if (bFound)
        {
          retVal.Add(temp);
        }
      }
      
      return retVal;
    }


    public static string GetUrlParameter(System.Web.UI.Page page, string paramName, string defaultVal, bool ignoreException)
    {
      string paramVal;
      try
      {
        // The Request indexer searches the query string, form, cookies and server variables. A
        // null result means the parameter is absent, while an empty value counts as present and is
        // returned.
        paramVal = page.Request[paramName];
        if (paramVal == null)
          throw new Exception("URL Parameter '" + paramName + "' is missing !");
        return paramVal;
      }
      catch (Exception )
      {
        // The exception raised for a missing parameter is caught here as well. With
        // ignoreException set, defaultVal is returned; otherwise the exception is rethrown
        // unchanged.
        if (ignoreException)
          return defaultVal;
        else
          throw;
      }
    }       

  } //end of class ScreenIO
} //end of namespace GartaVo.UI.Web.Util
