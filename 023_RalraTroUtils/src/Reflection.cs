/*
 * Resolves a type by name and calls one of its public static methods with the given arguments,
 * casting the result to DataTable.
 */
using System;
using System.Data;
using System.Reflection;

namespace RalraTro.Utils
{
	#region Reflection Helper
	/// <summary>
	/// 
	/// </summary>
	public class Reflection
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="typeName"></param>
		/// <param name="methodName"></param>
		/// <param name="paramArray"></param>
		/// <returns></returns>
        public static System.Data.DataTable InvokeDataTableMethod(string typeName, string methodName, object[] paramArray)
		{
			// throwOnError true makes an unknown type name throw; a missing method or a
			// non-DataTable result also ends in an exception, and a null result comes back as
			// null.
			Type t = System.Type.GetType(typeName, true);
            System.Data.DataTable dt = (System.Data.DataTable)t.InvokeMember(methodName,
										    BindingFlags.Static
										    | BindingFlags.Public
										    | BindingFlags.InvokeMethod,
							    null,
							    null,
                                    paramArray);
			return dt;
		}
    }
	#endregion
}
