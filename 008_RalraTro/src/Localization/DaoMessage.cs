/*
 * Maps a stored message record with a name, a default text and an optional per-language
 * translation map. TranslatedText picks the text for whatever LanguageID is currently set on the
 * object. It falls back to Text when no language is set, when no map is attached, or when the map
 * has no entry for that language. MessageID, Name and Text change through the base class's
 * SetPropertyValue, while LanguageID and Translation are plain fields set directly.
 */
using System;
using System.Collections.Generic;
using RalraTro.Interfaces;

namespace RalraTro.Localization
{
    [DataTable("Message", SchemaName="Localization")]
    public class DaoMessage : DaoBaseClass, ITranslatable, IColumnID
    {
        #region Const

        public const string QST_DELETE_RECORD = "QST_DELETE_RECORD";

        #endregion

        #region DataMember

        /// <summary>
        /// Stored as the identity primary key, so its value normally comes from the data store
        /// rather than from callers.
        /// </summary>
        private int _messageID;
        private string _name;
        private string _text;
        /// <summary>
        /// Null means no language has been chosen, and TranslatedText then returns Text unchanged.
        /// </summary>
        private int? _languageID;
        /// <summary>
        /// Maps a language ID to the message text in that language and is never filled by this
        /// class itself.
        /// </summary>
        private Dictionary<int, string> _translation;

        #endregion

        #region Property

        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("MessageID", IsPrimaryKey = true, IsIdentity = true)]
        public int MessageID
        {
            get
            {

                return _messageID;
            }
            set
            {
                // Property changes are routed through the base class helper, unlike LanguageID and
                // Translation further down.
                base.SetPropertyValue("MessageID", ref _messageID, value);
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DataField("Name", MinValue = 1, MaxValue = 128)]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Category("")]
        public string Name
        {
            get
            {

                return _name;
            }
            set
            {
                base.SetPropertyValue("Name", ref _name, value);
            }
        }
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("Text")]
        public string Text
        {
            get
            {

                return _text;
            }
            set
            {
                base.SetPropertyValue("Text", ref _text, value);
            }
        }


        /// <summary>
        /// Forwards to MessageID, so reading or writing either one touches the same field.
        /// </summary>
        public int ID
        {
            get
            {

                return MessageID;
            }
            set
            {
                MessageID = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get")]
        [System.ComponentModel.Category("")]
        public string TranslatedText
        {
            // The text comes from Translation (or Text); a value set here is not kept.
            set { }
            get
            {
                string translatedText;
                // For example, LanguageID 3 with Translation {3: "Hallo"} returns "Hallo", while
                // LanguageID 5 with the same map falls through to Text.
                if (!this.LanguageID.HasValue || this.Translation == null)
                {
                    return this.Text;
                }
                else if (this.Translation.TryGetValue(Convert.ToInt32(this.LanguageID), out translatedText))
                {
                    return translatedText;
                }
                else {
                    return this.Text;
                }
            }
        }
        public int? LanguageID
        {
            get
            {
                return this._languageID;
            }
            set
            {
                // Set directly without SetPropertyValue, so changing the language does not go
                // through the base class helper.
                this._languageID = value;
            }
        }

        public Dictionary<int, string> Translation
        {
            get { return _translation; }
            set { _translation = value; }
        }


        #endregion 
    }

}
