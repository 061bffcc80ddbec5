namespace GartaVo
{
	public class Enumeration
	{
		public Enumeration()
		{
		}

		// benutzerfrontend
		public enum UserFrontend
		{
			WINFORMS, 
			ASP_NET, 
			SILVERLIGHT
		}

		/// <summary>
		/// Values of DataSourceAttribute: read records through DataTableAttribute or through
		/// CustomSelectStringAttribute.
		/// </summary>
		public enum DataSourceAttributes
		{
			UseDataTableAttribute, 
			UseCustomSelectString
		}

		/// <summary>
		/// Declares the page orientation
		/// </summary>
		public enum PaperOrientation
		{
			/// <summary>
			/// Uses the default value that was supplied by the printer.
			/// </summary>
			Default = 0,
			/// <summary>
			/// Specifies landscape orientation.
			/// </summary>
			Landscape = 1,
			/// <summary>
			/// Specifies portrait orientation.
			/// </summary>
			Portrait = 2
		}
		
	}
}
