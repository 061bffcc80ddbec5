/*
 * Asks the ODBC driver manager in odbc32.dll to connect with an empty input string and returns the
 * completed connection string. GetODBCConnectionString allocates an environment and then a
 * connection handle. It disconnects on success and frees the handles in reverse order. If an
 * allocation fails, it returns an empty string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace UDL.Editors
{
	internal static class OdbcManager
	{
		#region Native Methods

		[DllImport("odbc32.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern short SQLAllocEnv(ref IntPtr env);

		[DllImport("odbc32.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern short SQLAllocConnect(IntPtr env, ref IntPtr lHdbc);

		[DllImport("ODBC32.DLL",CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern Int16 SQLDriverConnect
			(IntPtr hDBC,IntPtr hWnd, string constr, Int16 constrlen, StringBuilder buf, Int16 buflen,ref Int16 outlen,Int16 prompt);

		[DllImport("odbc32.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern short SQLFreeConnect(IntPtr lHdbc);

		[DllImport("odbc32.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern short SQLFreeEnv(IntPtr env);

		[DllImport("odbc32.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern short SQLDisconnect(IntPtr lHdbc);
		#endregion

		#region Public Members
		public static string GetODBCConnectionString(Form ownerForm)
		{
			// Its capacity matches the 1024 length given to SQLDriverConnect, so the two must
			// change together.
			StringBuilder stringOutPUT = new StringBuilder(1024);
			string stringIN = "";
			short i = 0;
			short rc1 = 0;
			IntPtr env = IntPtr.Zero;
			IntPtr hdbc = IntPtr.Zero;
			
			if( OdbcManager.SQLAllocEnv(ref env) == 0 ) 
			{
				if( OdbcManager.SQLAllocConnect(env,ref hdbc) == 0 )
				{
					// The owner form's handle is the parent window for any dialog the driver
					// shows, and i receives the output length.
					short ret = OdbcManager.SQLDriverConnect(hdbc,ownerForm.Handle,
						stringIN,(short)stringIN.Length,stringOutPUT, 1024,ref i,2);
					
					// Only a return of 0 leads to a disconnect before the handle is freed.
					if(ret == 0)
						rc1 = OdbcManager.SQLDisconnect(hdbc);

					rc1 = OdbcManager.SQLFreeConnect(hdbc);
				}
				// The environment is freed last, after its connection handle.
				rc1 = OdbcManager.SQLFreeEnv(env);
			}
			return stringOutPUT.ToString();
		}
		#endregion
	}
}
