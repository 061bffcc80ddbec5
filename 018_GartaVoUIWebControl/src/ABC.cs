/*
 * Builds a row of link buttons for choosing names by initial: single letters, the groups I,J / P,Q
 * / V,W / X,Y,Z, a 0-9 button and an All button. Each button keeps the strings it stands for in
 * its Letters array. Every button's Click goes to Letter_Click, which finds the clicked button and
 * passes its array to OnLetterClicked. OnLetterClicked wraps the array in a LetterSelectedArgs and
 * raises LetterClicked for the host page. The buttons are recreated with their handlers in
 * CreateChildControls, so each postback must rebuild them before ASP.NET can route the click back
 * to Letter_Click.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GartaVo.UI.Web.Control
{
    public class ABC : CompositeControl
    {
        /// <summary>
        /// Raised once per click with the clicked button's own Letters array, the same instance and
        /// not a copy, e.g. {"I","J"} for the I,J button.
        /// </summary>
        public event EventHandler<LetterSelectedArgs> LetterClicked;

        /// <summary>
        /// Writes no markup of its own; the output is the child buttons and spacers in the order
        /// CreateChildControls added them.
        /// </summary>
        protected override void Render(HtmlTextWriter output)
        {
            base.Render(output);
        }

        /// <summary>
        /// 壓到control中的控制項，會與網頁同一個生命週期，可以叫出子控制項
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Each button takes the same steps: display text, the Letters reported on click, the
            // shared Click handler, no validation, then Add. The order of the Add calls fixes the
            // order on screen.
            LetterLinkButton letterA = new LetterLinkButton();
            letterA.Text = "A";
            letterA.Letters = new string[] { "A" };
            letterA.Click += new EventHandler(Letter_Click);
            // With validation off, clicking a letter posts back without running the page's
            // validators, so invalid input elsewhere on the page cannot block the filter click.
            letterA.CausesValidation = false;
            this.Controls.Add(letterA);
            //加一個空白
            this.Controls.Add(new LiteralControl("&nbsp;"));
            LetterLinkButton letterB = new LetterLinkButton();
            letterB.Text = "B";
            letterB.Letters = new string[] { "B" };
            letterB.Click += new EventHandler(Letter_Click);
            letterB.CausesValidation = false;
            this.Controls.Add(letterB);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterC = new LetterLinkButton();
            letterC.Text = "C";
            letterC.Letters = new string[] { "C" };
            letterC.Click += new EventHandler(Letter_Click);
            letterC.CausesValidation = false;
            this.Controls.Add(letterC);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterD = new LetterLinkButton();
            letterD.Text = "D";
            letterD.Letters = new string[] { "D" };
            letterD.Click += new EventHandler(Letter_Click);
            letterD.CausesValidation = false;
            this.Controls.Add(letterD);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterE = new LetterLinkButton();
            letterE.Text = "E";
            letterE.Letters = new string[] { "E" };
            letterE.Click += new EventHandler(Letter_Click);
            letterE.CausesValidation = false;
            this.Controls.Add(letterE);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterF = new LetterLinkButton();
            letterF.Text = "F";
            letterF.Letters = new string[] { "F" };
            letterF.Click += new EventHandler(Letter_Click);
            letterF.CausesValidation = false;
            this.Controls.Add(letterF);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterG = new LetterLinkButton();
            letterG.Text = "G";
            letterG.Letters = new string[] { "G" };
            letterG.Click += new EventHandler(Letter_Click);
            letterG.CausesValidation = false;
            this.Controls.Add(letterG);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterH = new LetterLinkButton();
            letterH.Text = "H";
            letterH.Letters = new string[] { "H" };
            letterH.Click += new EventHandler(Letter_Click);
            letterH.CausesValidation = false;
            this.Controls.Add(letterH);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            // A grouped button reports more than one string: clicking I,J hands subscribers a
            // two-element array, {"I","J"}.
            LetterLinkButton letterI_J = new LetterLinkButton();
            letterI_J.Text = "I,J";
            letterI_J.Letters = new string[] { "I", "J" };
            letterI_J.Click += new EventHandler(Letter_Click);
            letterI_J.CausesValidation = false;
            this.Controls.Add(letterI_J);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterK = new LetterLinkButton();
            letterK.Text = "K";
            letterK.Letters = new string[] { "K" };
            letterK.Click += new EventHandler(Letter_Click);
            letterK.CausesValidation = false;
            this.Controls.Add(letterK);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterL = new LetterLinkButton();
            letterL.Text = "L";
            letterL.Letters = new string[] { "L" };
            letterL.Click += new EventHandler(Letter_Click);
            letterL.CausesValidation = false;
            this.Controls.Add(letterL);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterM = new LetterLinkButton();
            letterM.Text = "M";
            letterM.Letters = new string[] { "M" };
            letterM.Click += new EventHandler(Letter_Click);
            letterM.CausesValidation = false;
            this.Controls.Add(letterM);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterN = new LetterLinkButton();
            letterN.Text = "N";
            letterN.Letters = new string[] { "N" };
            letterN.Click += new EventHandler(Letter_Click);
            letterN.CausesValidation = false;
            this.Controls.Add(letterN);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterO = new LetterLinkButton();
            letterO.Text = "O";
            letterO.Letters = new string[] { "O" };
            letterO.Click += new EventHandler(Letter_Click);
            letterO.CausesValidation = false;
            this.Controls.Add(letterO);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterP_Q = new LetterLinkButton();
            letterP_Q.Text = "P,Q";
            letterP_Q.Letters = new string[] { "P", "Q" };
            letterP_Q.Click += new EventHandler(Letter_Click);
            letterP_Q.CausesValidation = false;
            this.Controls.Add(letterP_Q);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterR = new LetterLinkButton();
            letterR.Text = "R";
            letterR.Letters = new string[] { "R" };
            letterR.Click += new EventHandler(Letter_Click);
            letterR.CausesValidation = false;
            this.Controls.Add(letterR);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterS = new LetterLinkButton();
            letterS.Text = "S";
            letterS.Letters = new string[] { "S" };
            letterS.Click += new EventHandler(Letter_Click);
            letterS.CausesValidation = false;
            this.Controls.Add(letterS);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterT = new LetterLinkButton();
            letterT.Text = "T";
            letterT.Letters = new string[] { "T" };
            letterT.Click += new EventHandler(Letter_Click);
            letterT.CausesValidation = false;
            this.Controls.Add(letterT);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterU = new LetterLinkButton();
            letterU.Text = "U";
            letterU.Letters = new string[] { "U" };
            letterU.Click += new EventHandler(Letter_Click);
            letterU.CausesValidation = false;
            this.Controls.Add(letterU);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterV_W = new LetterLinkButton();
            letterV_W.Text = "V,W";
            letterV_W.Letters = new string[] { "V", "W" };
            letterV_W.Click += new EventHandler(Letter_Click);
            letterV_W.CausesValidation = false;
            this.Controls.Add(letterV_W);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            LetterLinkButton letterX_Y_Z = new LetterLinkButton();
            letterX_Y_Z.Text = "X,Y,Z";
            letterX_Y_Z.Letters = new string[] { "X", "Y", "Z" };
            letterX_Y_Z.Click += new EventHandler(Letter_Click);
            letterX_Y_Z.CausesValidation = false;
            this.Controls.Add(letterX_Y_Z);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            // This button reports the ten digits as ten separate strings, "0" through "9", and not
            // a range.
            LetterLinkButton letter0_9 = new LetterLinkButton();
            letter0_9.Text = "0-9";
            letter0_9.Letters = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            letter0_9.Click += new EventHandler(Letter_Click);
            letter0_9.CausesValidation = false;
            this.Controls.Add(letter0_9);
            this.Controls.Add(new LiteralControl("&nbsp;"));

            // All reports the single string "%" and no letters, so a subscriber that handles
            // letters receives this one-element array when All is clicked.
            LetterLinkButton letterAll = new LetterLinkButton();
            letterAll.Text = "All";
            letterAll.Letters = new string[] { "%" };
            letterAll.CausesValidation = false;
            letterAll.Click += new EventHandler(Letter_Click);
            // No spacer follows this last button, so spaces appear only between buttons.
            this.Controls.Add(letterAll);




        }

        /// <summary>
        /// Only LetterLinkButtons are wired to this handler, so the as-cast recovers the clicked
        /// button and its Letters array is forwarded as is.
        /// </summary>
        protected void Letter_Click(object sender, EventArgs e)
        {
            OnLetterClicked((sender as LetterLinkButton).Letters);
        }

        /// <summary>
        /// The args are built only when at least one handler is subscribed; with no subscriber the
        /// click has no effect beyond the postback.
        /// </summary>
        private void OnLetterClicked(string[] letters)
        {
            if (LetterClicked != null)
            {
                LetterSelectedArgs args = new LetterSelectedArgs();
                args.Letters = letters;
                LetterClicked.Invoke(this, args);
            }
        }
    }

    /// <summary>
    /// Event data holding the clicked button's letter set; Letters is a plain settable property
    /// with no copying or checks.
    /// </summary>
    public class LetterSelectedArgs : EventArgs
    {
        private string[] _letters;

        public string[] Letters
        {
            get { return _letters; }
            set { _letters = value; }
        }
    }

    /// <summary>
    /// A LinkButton that also carries the strings it stands for. The array sits in a plain field
    /// and not in view state, so it must be set again each time CreateChildControls rebuilds the
    /// buttons.
    /// </summary>
    public class LetterLinkButton : LinkButton
    {
        private string[] _letters;
        public string[] Letters
        {
            get { return _letters; }
            set { _letters = value; }
        }
    }
}
