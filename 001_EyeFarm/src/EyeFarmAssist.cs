using System.Linq;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// Form helpers for the main window.
    /// </summary>
    static class EyeFarmAssist
    {
        /// <summary>
        /// MDI コンテナーのフォームが持つ MdiClient を返す(無ければ null)
        /// </summary>
        public static MdiClient GetMdiClient(Form form)
        {
            return form.Controls.OfType<MdiClient>().FirstOrDefault();
        }
    }
}
