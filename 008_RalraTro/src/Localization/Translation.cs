/*
 * Looks up message texts by name and language through one lazily created shared instance. That
 * instance loads its message list and its language-code map once, on first use, and keeps them.
 * The static GetMessage overloads turn a language code into an ID and find the message by name,
 * ignoring case. They then read its translated text, fill placeholders with string.Format when
 * parameters are given, and turn "<br>" into newlines. The exception overloads unwrap to the
 * innermost exception and translate its MessageCode when it is an AException; otherwise they
 * return its Message.
 */
using System;
using System.Collections.Generic;

namespace RalraTro.Localization
{
    public class Translation : CtlBaseClass
    {
        #region Constants

        public const int DEFAULT_LANGUAGE = -1;

        /// <summary>
        /// Created on first access and then reused by every static GetMessage call.
        /// </summary>
        private static Translation Instance
        {
            get
            {
                if (Translation._instance == null)
                {
                    Translation._instance = new Translation();
                }

                return Translation._instance;
            }
        }

        private List<DaoMessage> MessageBuffer
        {
            get
            {
                if (this._messageBuffer == null)
                {
                    // All messages are fetched in one call with empty arguments, and the list is
                    // never reloaded afterwards.
                    this._messageBuffer = this.GetInstanceList<DaoMessage>(string.Empty, string.Empty);
                }

                return this._messageBuffer;
            }
        }

        private Dictionary<string, int> LanguageCodes
        {
            get
            {
                if (this._languageCodes == null)
                {
                    this._languageCodes = new Dictionary<string, int>();
                    // Built from the language cache; a LanguageCode repeated in that list would
                    // make Dictionary.Add throw ArgumentException.
                    List<DaoLanguage> tmpList = Cache.DataTableCache.Instance.GetInstanceList<DaoLanguage>();
                    foreach (DaoLanguage ent in tmpList)
                    {
                        this._languageCodes.Add(ent.LanguageCode, ent.ID);
                    }
                }

                return this._languageCodes;
            }
        }

        #endregion

        #region Data members

        private List<DaoMessage> _messageBuffer = null;

        private Dictionary<string, int> _languageCodes = null;

        private static Translation _instance = null;

        #endregion

        #region Constructor

        public Translation()
            : base()
        {
        }

        #endregion

        #region Methods

        protected string GetMessage_P(string messageName, int? languageID)
        {
            DaoMessage message;

            // The first message whose name matches ignoring case wins; when nothing matches, the
            // caller gets an empty string.
            message = this.MessageBuffer.Find(ent => ent.Name.Equals(messageName, StringComparison.OrdinalIgnoreCase));
            if (message == null)
            {
                return string.Empty;
            }

            // Sets the language on the shared buffered object so that TranslatedText uses it; the
            // value stays on that object until the next lookup of the same message.
            message.LanguageID = languageID;
            return message.TranslatedText;
        }

        protected int? GetLanguageID_P(string languageCode)
        {
            int languageID;

            // An unknown code yields null, which makes TranslatedText fall back to the default
            // Text.
            if (!this.LanguageCodes.TryGetValue(languageCode, out languageID))
            {
                return null;
            }
            return languageID;
        }

        public static string GetMessage(System.Exception ex, string languageCode)
        {
            return GetMessage(ex, Translation.Instance.GetLanguageID_P(languageCode));
        }

        public static string GetMessage(System.Exception ex, int? languageID)
        {
            Exception tmpEx = ex;

            // Walks down to the innermost exception, so a wrapper around an AException still
            // yields that AException's translated message.
            while (tmpEx.InnerException != null)
            {
                tmpEx = tmpEx.InnerException;
            }


            // Matched by the simple type name only, not by the full type.
            if (tmpEx.GetType().Name == "AException")
            {
                RalraTro.AException aEx = tmpEx as RalraTro.AException;
                return GetMessage(aEx.MessageCode, languageID, aEx.Param1, aEx.Param2);
            }
            else
            {
                return tmpEx.Message;
            }
        }

        public static string GetMessage(string messageName, int? languageID)
        {
            // An empty parameter array means the text is returned without string.Format.
            return GetMessage(messageName, languageID, new object[0]);
        }

        public static string GetMessage(string messageName, string languageCode)
        {
            return GetMessage(messageName, languageCode, new object[0]);
        }

        public static string GetMessage(string messageName, string languageCode, object param0, object param1)
        {
            return GetMessage(messageName, languageCode, new object[] { param0, param1 });
        }

        public static string GetMessage(string messageName, int? languageID, object param0, object param1)
        {
            return GetMessage(messageName, languageID, new object[] { param0, param1 });
        }

        public static string GetMessage(string messageName, string languageCode, object[] pars)
        {
            return GetMessage(messageName, Translation.Instance.GetLanguageID_P(languageCode), pars);
        }

        public static string GetMessage(string messageName, int? languageID, object[] pars)
        {
            string message = Translation.Instance.GetMessage_P(messageName, languageID);

            // Formatting runs only when parameters exist, so literal braces in text without
            // parameters are left alone; for example "File {0} of {1}" with {2, 5} becomes "File 2
            // of 5".
            if (pars != null && pars.Length > 0)
            {
                message = string.Format(message, pars);
            }

            // Applied on every path; for example "Line one<br>Line two" becomes two lines.
            message = message.Replace("<br>", "\n");

            return message;
        }

        #endregion
    }
}
