/*
 * Maps one row of the Permission.RuleGroup table, with RuleGroupID as the identity primary key and
 * RuleGroupName as the mapped text. Both are set through SetPropertyValue with their name and
 * their backing field by ref.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GartaVo
{
	/// <summary>
	/// A group of rules ([Permission].[RuleGroup]).
	/// </summary>
	[DataContract]
	[DataTable("RuleGroup", SchemaName= "Permission")]
	public class DaoRuleGroup : DaoBaseClass
	{
		private int _RuleGroupID;
		private string _RuleGroupName;


		public DaoRuleGroup()
		{
		}

		/// <summary>
		/// DaoRule has a RuleGroupID property of the same name as an ordinary mapped column.
		/// </summary>
		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RuleGroupID", IsIdentity=true, IsPrimaryKey=true)]
		[DataMember]
		public int RuleGroupID {
			get { return _RuleGroupID; }
			set {
				SetPropertyValue("RuleGroupID", ref _RuleGroupID, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RuleGroupName")]
		[DataMember]
		public string RuleGroupName {
			get { return _RuleGroupName; }
			set {
				SetPropertyValue("RuleGroupName", ref _RuleGroupName, value);
			}
		}
	}
}
