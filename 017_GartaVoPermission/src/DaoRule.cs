/*
 * Maps one row of the Permission.Rule table onto seven properties: RuleID as the identity primary
 * key, then RuleGroupID, RuleName, Description and three nullable main menu IDs, one for each
 * frontend. Each setter hands its property name and backing field by ref to SetPropertyValue, and
 * each property carries DataMember for the data contract.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GartaVo
{
	/// <summary>
	/// A rule ([Permission].[Rule]): a right a role grants. A rule that protects a main menu
	/// entry holds that entry's ID in the column of each frontend.
	/// </summary>
	[DataContract]
	[DataTable("Rule", SchemaName= "Permission")]
	public class DaoRule : DaoBaseClass
	{
		private int _RuleID;
		private int _RuleGroupID;
		private string _RuleName;
		private string _Description;
		/// <summary>
		/// These are nullable so that a rule with no main menu entry in a frontend can hold NULL.
		/// The other two frontend fields work the same way.
		/// </summary>
		private int? _MainMenuIDWeb;
		private int? _MainMenuIDSilverlight;
		private int? _MainMenuIDWinForms;


		public DaoRule()
		{
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RuleID", IsIdentity=true, IsPrimaryKey=true)]
		[DataMember]
		public int RuleID {
			get { return _RuleID; }
			set {
				SetPropertyValue("RuleID", ref _RuleID, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RuleGroupID")]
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
		[MappingField("RuleName")]
		[DataMember]
		public string RuleName {
			get { return _RuleName; }
			set {
				SetPropertyValue("RuleName", ref _RuleName, value);
			}
		}

		/// <summary>
		/// The [Description] attribute above is System.ComponentModel's DescriptionAttribute. The
		/// property it decorates, also named Description, is the mapped column of that name.
		/// </summary>
		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("Description")]
		[DataMember]
		public string Description {
			get { return _Description; }
			set {
				SetPropertyValue("Description", ref _Description, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("MainMenuIDWeb")]
		[DataMember]
		public int? MainMenuIDWeb {
			get { return _MainMenuIDWeb; }
			set {
				// The ref field is an int?, so a null value goes through the same SetPropertyValue
				// call as a number does.
				SetPropertyValue("MainMenuIDWeb", ref _MainMenuIDWeb, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("MainMenuIDSilverlight")]
		[DataMember]
		public int? MainMenuIDSilverlight {
			get { return _MainMenuIDSilverlight; }
			set {
				SetPropertyValue("MainMenuIDSilverlight", ref _MainMenuIDSilverlight, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("MainMenuIDWinForms")]
		[DataMember]
		public int? MainMenuIDWinForms {
			get { return _MainMenuIDWinForms; }
			set {
				SetPropertyValue("MainMenuIDWinForms", ref _MainMenuIDWinForms, value);
			}
		}
	}
}
