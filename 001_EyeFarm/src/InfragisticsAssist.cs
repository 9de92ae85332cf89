/*
 * Wraps three Infragistics tasks as static helpers: finding a value-list entry by its data value,
 * showing a Vista-style message box from the usual WinForms button, icon and default-button
 * arguments, and loading an application style library from an embedded resource. The methods share
 * no state, and each creates and releases what it uses.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.AppStyling;

namespace EyeFarm
{
    public class InfragisticsAssist
    {
        /// <summary>
        /// Returns null when the list is null; otherwise it returns whatever FindByDataValue gives
        /// for the value.
        /// </summary>
        public static ValueListItem FindValueListItemByDataValue(object dataValue, ValueList dataList)
        {
            ValueListItem item = null;

            if (dataList != null) {
                item = dataList.FindByDataValue(dataValue);
            }

            return item;

        }

        public static DialogResult ConversionMessageBox(IWin32Window owner, String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            DialogResult result;
            // The manager and the info object are both disposed when the using blocks end, so the
            // dialog result is copied into a local first and returned afterwards.
            using (Infragistics.Win.UltraMessageBox.UltraMessageBoxManager uiMB = new Infragistics.Win.UltraMessageBox.UltraMessageBoxManager())
            {
                using (UltraMessageBoxInfo msgInfo = new UltraMessageBoxInfo())
                {
                    msgInfo.Owner = owner;
                    msgInfo.Style = MessageBoxStyle.Vista;
                    msgInfo.Text = text;
                    msgInfo.Caption = caption;
                    // Header and footer are blanked and the help button is turned off, while
                    // sounds follow the library default.
                    msgInfo.Header = string.Empty;
                    msgInfo.Footer = string.Empty;
                    msgInfo.Buttons = buttons;
                    msgInfo.DefaultButton = defaultButton;
                    msgInfo.ShowHelpButton = DefaultableBoolean.False;
                    msgInfo.Icon = icon;
                    msgInfo.EnableSounds = DefaultableBoolean.Default;

                    result = uiMB.ShowMessageBox(msgInfo);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when the named manifest resource exists in the executing assembly and
        /// StyleManager.Load completes. A missing resource gives false, and an exception from
        /// loading reaches the caller after the finally block closes the stream.
        /// </summary>
        public static bool SetInfragisticsStyle(string resourceName)
        {
            bool done = false;
            System.IO.Stream styleStream = null;

            try {
                // The name must be the full manifest resource name, such as the one Program.Main
                // passes.
                styleStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                if (styleStream != null) {
                    StyleManager.Load(styleStream);
                    done = true;
                }

            }
            catch (Exception) {
                throw;
            }
            finally {
                if (styleStream != null) {
                    styleStream.Close();
                }
            }

            return done;

        }

    }
}
