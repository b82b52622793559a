using System.Reflection;
using System.Windows.Forms;

namespace TorriRia
{
    /// <summary>
    /// Metody pomocnicze dla kontrolek.
    /// </summary>
    internal static class ControlsMethods
    {
        /// <summary>
        /// Ustawia atrybut dwubuforowania dla dowolnej kontrolki.
        /// </summary>
        /// <param name="control">Kontrolka.</param>
        /// <param name="value">Flaga okreslajaca czy wlaczyc buforowanie.</param>
        public static void SetControlDoubbleBufferedProperty(Control control, bool value)
        {
            // Pobranie informacji o elemencie dwubuforowania.
            PropertyInfo propertyInfo = typeof(Control).GetProperty("DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance);

            // Ustawienie wlasciwosci dwubuforowania.
            propertyInfo.SetValue(control, value, null);
        }
    }
}
