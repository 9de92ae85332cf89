/*
 * Dialog for editing one alert threshold of a unit data definition, the low or the high one
 * depending on AlertKind. The caller sets Project, UnitDataDefinitionSingle and AlertKind before
 * showing it. On Shown, the label and text box are filled from the current value. OK runs
 * InputCheck, which normalizes and parses the text, writes the value back into
 * UnitDataDefinitionSingle and then closes with DialogResult.OK. The default button reloads the
 * stored value for the same Key from Project into the text box.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace EyeFarm
{
    public partial class FormAlertSetValue : System.Windows.Forms.Form
    {
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams baseParams = base.CreateParams;
                // ORs the drop-shadow flag into the window class style so the dialog is drawn with
                // a shadow.
                baseParams.ClassStyle = baseParams.ClassStyle | Program.CS_DROPSHADOW;
                return baseParams;
            }
        }

        public EyeFarmSolution Project { set; get; }
        /// <summary>
        /// Created in the constructor so Shown has an object to read. InputCheck stores the
        /// accepted value into this same object, so the caller reads the result from it.
        /// </summary>
        public EyeFarmUnitDefinition.UnitDataDefinition UnitDataDefinitionSingle { set; get; }

        public FormTabAlertMail.AlertKind AlertKind { set; get; }

        /// <summary>
        /// Set to true at the end of Shown, once the controls have been filled.
        /// </summary>
        internal bool isAlreadyShown;

        public FormAlertSetValue()
        {
            InitializeComponent();

            UnitDataDefinitionSingle = new EyeFarmUnitDefinition.UnitDataDefinition();
        }

        private void FormAlertSetValue_Shown(object sender, EventArgs e)
        {
            // Any kind other than LOW_ALERT is treated as the high alert.
            if (AlertKind == FormTabAlertMail.AlertKind.LOW_ALERT)
            {
                this.labelTagAlertSetValue.Text = "下限警報値(&L)";
                this.textAlertSetValue.Text = UnitDataDefinitionSingle.LowAlertSetValue.ToString();
            }
            else
            {
                this.labelTagAlertSetValue.Text = "上限警報値(&U)";
                this.textAlertSetValue.Text = UnitDataDefinitionSingle.HighAlertSetValue.ToString();
            }
            this.labelTitle.Text = UnitDataDefinitionSingle.Title;
            isAlreadyShown = true;
        }

        /// <summary>
        /// Trims the text and, if it parses as a float, rewrites it in float's default format. For
        /// example, " 12.50 " becomes "12.5". Text that does not parse is only trimmed, so
        /// InputCheck can report it.
        /// </summary>
        private void TranscateUltraTextEditor(ref UltraTextEditor textEditor)
        {
            string text = textEditor.Text;
            text = text.Trim();
            if (0 < text.Length)
            {
                float value = float.NaN;
                if (float.TryParse(text, out value))
                {
                    text = value.ToString();
                }
            }
            textEditor.Text = text;
        }

        private bool InputCheck()
        {
            bool result = false;

            float value = float.NaN;

            // Each failing check shows a message, focuses the text box and throws, so the empty
            // catch turns every failure into a false result.
            try
            {
                TranscateUltraTextEditor(ref this.textAlertSetValue);
                if (this.textAlertSetValue.Text.Length == 0)
                {
                    Program.MessageBoxExclamation(this, "値を入力してください。");
                    this.textAlertSetValue.Focus();
                    throw new Exception();
                }

                value = float.NaN;
                if (!float.TryParse(this.textAlertSetValue.Text, out value))
                {
                    Program.MessageBoxExclamation(this, "値を数値に変換できません。");
                    this.textAlertSetValue.Focus();
                    throw new Exception();
                }
                // Shows the parsed value in normalized form before it is stored.
                this.textAlertSetValue.Text = value.ToString();

                if (AlertKind == FormTabAlertMail.AlertKind.LOW_ALERT)
                {
                    if (value > UnitDataDefinitionSingle.HighAlertSetValue)
                    {
                        Program.MessageBoxExclamation(this, "上限警報値より大きい値です。");
                        this.textAlertSetValue.Focus();
                    }
                    UnitDataDefinitionSingle.LowAlertSetValue = value;
                }
                else
                {
                    if (value < UnitDataDefinitionSingle.LowAlertSetValue)
                    {
                        Program.MessageBoxExclamation(this, "下限警報値より小さい値です。");
                        this.textAlertSetValue.Focus();
                    }
                    UnitDataDefinitionSingle.HighAlertSetValue = value;
                }
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// The dialog closes with OK only when InputCheck returns true; otherwise it stays open so
        /// the input can be corrected.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (InputCheck())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == Program.MessageBoxQuestion(this, "初期値に戻します。\nよろしいですか?"))
            {
                // Reads the value held in the project's dictionary for this definition's Key. Only
                // the text box changes here; the value is stored only when OK passes InputCheck.
                EyeFarmUnitDefinition.UnitDataDefinition unitDataDefinition = this.Project.UnitDataDefinitionDictionary[UnitDataDefinitionSingle.Key];

                if (AlertKind == FormTabAlertMail.AlertKind.LOW_ALERT)
                {
                    this.textAlertSetValue.Text = unitDataDefinition.LowAlertSetValue.ToString();
                }
                else
                {
                    this.textAlertSetValue.Text = unitDataDefinition.HighAlertSetValue.ToString();
                }
            }
        }
    }
}
