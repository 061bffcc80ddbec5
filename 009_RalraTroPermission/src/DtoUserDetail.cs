using System;
using System.Runtime.Serialization;

namespace RalraTro.Permission
{
	/// <summary>
	/// The details of a logged-in user that UserInfo keeps.
	/// </summary>
	[Serializable]
	[DataContract]
	public class DtoUserDetail : DtoBaseClass
	{
		[DataMember]
		public int UserID { get; set; }
		[DataMember]
		public int? LanguageID { get; set; }
		[DataMember]
		public string LoginName { get; set; }
		[DataMember]
		public int? EmployeeID { get; set; }
	}
}
