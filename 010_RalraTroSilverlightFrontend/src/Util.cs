using System;
using System.ServiceModel;
using System.Windows.Controls;
using System.Reflection;
using System.Windows;


namespace RalraTro.SilverlightFrontend
{
    public class Util
    {
        #region "New for Edit Message Box"
        /// <summary>
        /// Always show the standard message box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="returnMessage"></param>
        public static void ShowReturnMessage(object sender, string returnMessage)
        {
            MessageBox.Show(returnMessage);
        }

        /// <summary>
        /// Pass in the SoapUser and SoapPassword to input instance
        /// </summary>
        /// <param name="instanceType">Type</param>
        /// <returns>Instance of input object</returns>
        public static object CreateInputInstance(Type instanceType)
        {
            object o = Activator.CreateInstance(instanceType);

            PropertyInfo pi = instanceType.GetProperty("SoapUser");
            if (pi != null)
                pi.SetValue(o, "SoapUser", null);

            pi = instanceType.GetProperty("SoapPassword");
            if (pi != null)
                pi.SetValue(o, "SoapPassword", null);

            return o;
        }

        #endregion
    }
}
