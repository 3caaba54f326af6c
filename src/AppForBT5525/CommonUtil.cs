/*
 * Sets the calling thread's UI culture from the Language setting, then sets the Connect setting to
 * false.
 */
using System;
using System.Windows.Forms;

namespace AppForBT5525
{
  class CommonUtil
  {
    public static void Initialise()
    {
      try
      {
        System.Globalization.CultureInfo ci;
        // "Auto" reuses the current culture's name. Any other value must be a valid culture name,
        // or the constructor throws, and the empty catch leaves both culture and Connect
        // unchanged.
        if (Properties.Settings.Default.Language == "Auto")
        {
          ci = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.ToString());
        }
        else
        {
          ci = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
        }
        System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
        Properties.Settings.Default.Connect = false;
      }
      catch (System.Exception)
      {
      }
    }
  }
}
