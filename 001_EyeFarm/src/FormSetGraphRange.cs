/*
 * Shows a dialog for editing the upper and lower display limits of one UnitDataDefinition. The
 * caller sets Solution and UnitDataDefinitionSingle before showing it. The Shown handler copies
 * the definition into the controls, and free scale is chosen when both limits are NaN. OK runs
 * InputCheck, which tidies the text, validates it and only then writes MinimumValue and
 * MaximumValue back into UnitDataDefinitionSingle. Cancel and the default button never write to
 * the definition, so only a successful OK changes it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using static EyeFarm.EyeFarmUnitDefinition;

namespace EyeFarm
{
    /// <summary>
    /// 表示範囲の設定ダイアログ クラス
    /// </summary>
    /// 
    /// <remarks>
    /// Version 1.5.0 : 2023/4/9 : 新規作成
    /// </remarks>
    public partial class FormSetGraphRange : Form
    {
        /// <summary>
        /// Set to true only at the end of the Shown handler, after the controls have been filled
        /// from the definition.
        /// </summary>
        internal bool isAlreadyShown;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// 
        /// <remarks>
        /// Version 1.5.0 : 2023/4/9 : 新規作成
        /// </remarks>
        public FormSetGraphRange()
        {
            this.InitializeComponent();

            // Gives the form a definition object from the start; the caller normally replaces it
            // through the property before showing the dialog.
            this.UnitDataDefinitionSingle = new UnitDataDefinition();
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds Program.CS_DROPSHADOW to whatever class style the base form already
                // requests, so the window gets a drop shadow.
                cp.ClassStyle = cp.ClassStyle | Program.CS_DROPSHADOW;
                return cp;
            }
        }

        /// <summary>
        /// ソリューションデータ管理構造体
        /// </summary>
        /// 
        /// <remarks>
        /// Version 1.5.0 : 2023/4/9 : 新規作成
        /// </remarks>
        public EyeFarmSolution Solution { get; set; }

        /// <summary>
        /// 変更予定の計測単位定義
        /// </summary>
        /// 
        /// <remarks>
        /// Version 1.5.0 : 2023/4/9 : 新規作成
        /// </remarks>
        public UnitDataDefinition UnitDataDefinitionSingle { get; set; }

        #region フォームが開く直前

        private void FormSetGraphRange_Shown(object sender, EventArgs e)
        {
            // The title comes from the definition being edited. The limit fields are filled when
            // at least one limit is not NaN; when both are NaN the dialog starts in free scale
            // mode.
            this.labelTitle.Text = this.UnitDataDefinitionSingle.Title;

            //--------------------------------------------------
            // 表示範囲
            //--------------------------------------------------

            if (!float.IsNaN(this.UnitDataDefinitionSingle.MaximumValue) ||
                !float.IsNaN(this.UnitDataDefinitionSingle.MinimumValue))
                {
                // 指定あり
                this.checkFreeScale.Checked = false;
                this.textUpperMaximumValue.Text = this.UnitDataDefinitionSingle.MaximumValue.ToString();
                this.textLowerMinimumValue.Text = this.UnitDataDefinitionSingle.MinimumValue.ToString();
            }
            else
            {
                // 指定なし
                this.checkFreeScale.Checked = true;
            }

            // The enabled state is applied here as well, so the controls match Checked even when
            // the assignment above leaves Checked unchanged.
            this.EnabledUIControlByCheckFreeScale();

            //--------------------------------------------------
            // 最終処理
            //--------------------------------------------------

            this.isAlreadyShown = true;
        }

        #endregion

        /// <summary>
        /// Trims the editor text and, if it parses as a float, replaces it with the float's own
        /// string form, so " 1.50 " becomes "1.5". Text that does not parse is left trimmed but
        /// otherwise unchanged, so InputCheck can report it. The editor is passed by ref so that
        /// form fields can be handed in directly.
        /// </summary>
        private void TranscateUltraTextEditor(ref UltraTextEditor textEditor)
        {
            string strValue;

            //--------------------------------------------------
            // 変換
            //--------------------------------------------------

            strValue = textEditor.Text;

            strValue = strValue.Trim();

            if (0 < strValue.Length)
            {
                float dblValue = float.NaN;

                // Parsing follows the current culture, the same as the later parse in InputCheck.
                if (float.TryParse(strValue, out dblValue))
                {
                    // 変換OK

                    strValue = dblValue.ToString();
                }
            }

            textEditor.Text = strValue;
        }

        #region checkFreeScale:「フリースケールで範囲指定」

        private void checkFreeScale_CheckedChanged(object sender, EventArgs e)
        {
            // UIコントロールの状態を確認
            this.EnabledUIControlByCheckFreeScale();
        }

        /// <summary>
        /// Free scale disables both limit editors, their labels and the default button but keeps
        /// their text. Unchecking free scale re-enables them with the earlier values.
        /// </summary>
        private void EnabledUIControlByCheckFreeScale()
        {
            if (this.checkFreeScale.Checked)
            {
                this.labelTagLowerMinimumValue.Enabled = false;
                this.textLowerMinimumValue.Enabled = false;
                this.labelTagUpperMaximumValue.Enabled = false;
                this.textUpperMaximumValue.Enabled = false;
                this.buttonDefault.Enabled = false;
            }
            else
            {
                this.labelTagLowerMinimumValue.Enabled = true;
                this.textLowerMinimumValue.Enabled = true;
                this.labelTagUpperMaximumValue.Enabled = true;
                this.textUpperMaximumValue.Enabled = true;
                this.buttonDefault.Enabled = true;
            }
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool InputCheck()
        {
            // Returns true only when the input is accepted. Each failed check shows a message,
            // moves focus to the field at fault and throws an empty Exception. The catch swallows
            // it, so retc stays false. Checks run in this order: upper empty, upper numeric, lower
            // empty, lower numeric, order, equality, then bounds.
            bool retc = false;

            float fUpperMaximumValue = float.NaN;
            float fLowerMinimumValue = float.NaN;

            try
            {
                //--------------------------------------------------
                // 補正
                //--------------------------------------------------

                this.TranscateUltraTextEditor(ref this.textUpperMaximumValue);
                // Normalization runs even in free scale mode, where the text is then ignored.
                this.TranscateUltraTextEditor(ref this.textLowerMinimumValue);

                //--------------------------------------------------
                // 入力データチェック
                //--------------------------------------------------

                if (this.checkFreeScale.Checked)
                {
                    // フリースケールで範囲指定

                    this.UnitDataDefinitionSingle.MinimumValue = float.NaN;
                    // NaN in both limits is the "no range" state that the Shown handler and
                    // buttonDefault_Click read back as free scale.
                    this.UnitDataDefinitionSingle.MaximumValue = float.NaN;
                }
                else
                {
                    // 範囲指定

                    // 上限値
                    if (this.textUpperMaximumValue.Text.Length == 0)
                    {
                        Program.MessageBoxExclamation(this, "上限値を入力してください。");
                        this.textUpperMaximumValue.Focus();
                        throw new Exception();
                    }
                    // A non-numeric upper value such as "abc" fails here, before the lower value
                    // is examined.
                    fUpperMaximumValue = float.NaN;
                    if (!float.TryParse(this.textUpperMaximumValue.Text, out fUpperMaximumValue))
                    {
                        Program.MessageBoxExclamation(this, "上限値を数値に変換できません。");
                        this.textUpperMaximumValue.Focus();
                        throw new Exception();
                    }

                    // 下限値
                    if (this.textLowerMinimumValue.Text.Length == 0)
                    {
                        Program.MessageBoxExclamation(this, "下限値を入力してください。");
                        this.textLowerMinimumValue.Focus();
                        throw new Exception();
                    }
                    fLowerMinimumValue = float.NaN;
                    if (!float.TryParse(this.textLowerMinimumValue.Text, out fLowerMinimumValue))
                    {
                        Program.MessageBoxExclamation(this, "下限値を数値に変換できません。");
                        this.textLowerMinimumValue.Focus();
                        throw new Exception();
                    }

                    // 再チェック
                    this.textUpperMaximumValue.Text = fUpperMaximumValue.ToString();
                    // The parsed values are written back, so the text shows exactly what will be
                    // stored.
                    this.textLowerMinimumValue.Text = fLowerMinimumValue.ToString();

                    // Upper 10 with lower 20 is rejected here and focus goes to the upper editor.
                    if (fUpperMaximumValue < fLowerMinimumValue)
                    {
                        Program.MessageBoxExclamation(this, "上限値と下限値の大小関係が一致していません。");
                        this.textUpperMaximumValue.Focus();
                        throw new Exception();
                    }

                    // Inputs that parse to the same float, such as "5" and "5.0", are rejected
                    // here.
                    if (fUpperMaximumValue.Equals(fLowerMinimumValue))
                    {
                        Program.MessageBoxExclamation(this, "上限値と下限値が一致しています。");
                        this.textUpperMaximumValue.Focus();
                        throw new Exception();
                    }

                    // When both range bounds are NaN, the limits must lie between Int16.MinValue
                    // and UInt16.MaxValue, which is -32768 to 65535. For example, 70000 is
                    // rejected. If only one range bound is NaN, the else branch runs, and any
                    // comparison with NaN is false, so that side sets no limit.
                    if (float.IsNaN(this.UnitDataDefinitionSingle.MaximumRangeValue) &&
                        float.IsNaN(this.UnitDataDefinitionSingle.MinimumRangeValue))
                    {
                        // 範囲一覧を持たない項目 (絶対値を持つ項目)

                        // 上限値
                        if (fUpperMaximumValue < Convert.ToSingle(Int16.MinValue) ||
                            Convert.ToSingle(UInt16.MaxValue) < fUpperMaximumValue)
                        {
                            Program.MessageBoxExclamation(this, "上限値の範囲は" + Int16.MinValue.ToString() + "～" + UInt16.MaxValue.ToString() + "までとします。");
                            this.textUpperMaximumValue.Focus();
                            throw new Exception();
                        }

                        // 下限値
                        if (fLowerMinimumValue < Convert.ToSingle(Int16.MinValue) ||
                            Convert.ToSingle(UInt16.MaxValue) < fLowerMinimumValue)
                        {
                            Program.MessageBoxExclamation(this, "下限値の範囲は" + Int16.MinValue.ToString() + "～" + UInt16.MaxValue.ToString() + "までとします。");
                            this.textLowerMinimumValue.Focus();
                            throw new Exception();
                        }
                    }
                    else
                    {
                        // 範囲一覧を持つ項目 (相対値を持つ項目)

                        // 上限値
                        if (fUpperMaximumValue < this.UnitDataDefinitionSingle.MinimumRangeValue ||
                            this.UnitDataDefinitionSingle.MaximumRangeValue < fUpperMaximumValue)
                        {
                            Program.MessageBoxExclamation(this, "上限値の範囲は" + this.UnitDataDefinitionSingle.MinimumRangeValue.ToString() + "～" + this.UnitDataDefinitionSingle.MaximumRangeValue.ToString() + "までとします。");
                            this.textUpperMaximumValue.Focus();
                            throw new Exception();
                        }

                        // 下限値
                        if (fLowerMinimumValue < this.UnitDataDefinitionSingle.MinimumRangeValue ||
                            this.UnitDataDefinitionSingle.MaximumRangeValue < fLowerMinimumValue)
                        {
                            Program.MessageBoxExclamation(this, "下限値の範囲は" + this.UnitDataDefinitionSingle.MinimumRangeValue.ToString() + "～" + this.UnitDataDefinitionSingle.MaximumRangeValue.ToString() + "までとします。");
                            this.textLowerMinimumValue.Focus();
                            throw new Exception();
                        }
                    }

                    // Reached only after every check has passed, so a rejected input leaves the
                    // definition untouched.
                    this.UnitDataDefinitionSingle.MinimumValue = fLowerMinimumValue;
                    this.UnitDataDefinitionSingle.MaximumValue = fUpperMaximumValue;
                }

                //--------------------------------------------------
                // 最終処理
                //--------------------------------------------------

                retc = true;
            }
            catch (Exception)
            {
            }

            return retc;
        }

        #endregion

        #region buttonOK:「OK」

        /// <summary>
        /// [OK]ボタンがクリックされた
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult of its own, so the form closes only when
            // validation passes. On failure the dialog stays open with focus on the field at
            // fault. Pressing Enter reaches this handler too, because the button is the
            // AcceptButton.
            if (this.InputCheck())
            {
                this.DialogResult = DialogResult.OK;

                this.Close();
            }
        }

        #endregion

        #region buttonCancel:「キャンセル」

        /// <summary>
        /// [キャンセル]ボタンがクリックされた
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Also runs on Esc, since this button is the form's CancelButton. The definition is
            // not modified.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        #endregion

        #region buttonDefault:「初期値に戻す」

        /// <summary>
        /// Restores the editors from the definition stored in Solution under the same Key, after
        /// the user confirms. Solution must be set and must hold that key. Nothing is written to
        /// UnitDataDefinitionSingle here; the restored values take effect only when OK passes
        /// InputCheck.
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != Program.MessageBoxQuestion(this, "表示範囲を初期値に戻します。\nよろしいですか?"))
            {
                return;
            }

            // The entry is looked up by Key, so the values come from the solution's stored
            // definition rather than from the copy being edited.
            UnitDataDefinition unitDataDefinition = this.Solution.UnitDataDefinitionDictionary[this.UnitDataDefinitionSingle.Key];

            if (!float.IsNaN(unitDataDefinition.MaximumValue) ||
                !float.IsNaN(unitDataDefinition.MinimumValue))
            {
                // 指定あり

                this.textUpperMaximumValue.Text = unitDataDefinition.MaximumValue.ToString();
                // The checkbox is not touched on this path; it is already unchecked, because the
                // button is enabled only when free scale is off.
                this.textLowerMinimumValue.Text = unitDataDefinition.MinimumValue.ToString();
            }
            else
            {
                // 指定なし

                this.checkFreeScale.Checked = true;
            }

            // The enabled state is refreshed after the reset, so the editors match the checkbox if
            // the branch above turned free scale on.
            this.EnabledUIControlByCheckFreeScale();
        }

        #endregion
    }
}
