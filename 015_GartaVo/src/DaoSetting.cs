/*
 * Data object for one key/value row of the Setting table in the Application schema, serialized as
 * a data contract. Each setter hands the property name and backing field to the base class's
 * SetPropertyValue. The mapping attributes name the columns and mark SettingID as identity and
 * primary key. ID and IDMappingName expose that key through IColumnID.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace GartaVo
{
	[DataContract]
	[DataTable("Setting", SchemaName= "Application")]
	public class DaoSetting : DaoBaseClass, GartaVo.Interface.IColumnID
	{
		private int _SettingID;
		private string _KeyName;
		private string _KeyValue;


		public DaoSetting()
		{
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("SettingID", IsIdentity=true, IsPrimaryKey=true)]
		[DataMember]
		[System.ComponentModel.DataAnnotations.Key]
		public int SettingID {
			get { return _SettingID; }
			set {
				SetPropertyValue("SettingID", ref _SettingID, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("KeyName")]
		[DataMember]
		[StringLength(128, MinimumLength=1, ErrorMessageResourceType = typeof(GartaVo.ErrorMessage), ErrorMessageResourceName="StringLengthError")]
		[Required(ErrorMessageResourceType = typeof(GartaVo.ErrorMessage), ErrorMessageResourceName="RequiredError")]
		public string KeyName {
			get { return _KeyName; }
			set {
				SetPropertyValue("KeyName", ref _KeyName, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("KeyValue")]
		[DataMember]
		public string KeyValue {
			get { return _KeyValue; }
			set {
				SetPropertyValue("KeyValue", ref _KeyValue, value);
			}
		}

		/// <summary>
		/// ID is only another name for SettingID and goes through the same setter.
		/// </summary>
		public int ID
		{
			get { return this.SettingID; }
			set { this.SettingID = value; }
		}

		public string IDMappingName
		{
			// The key column name comes from the base class's PrimaryKeyInfo rather than a
			// literal.
			get { return this.PrimaryKeyInfo.MappedColumnName; }
		}
		
	}
}
