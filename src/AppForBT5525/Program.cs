/*
 * Starts the application with Form_Interface as the main form, held in a static field so other
 * code can reach the running instance.
 */
using System;
using System.Windows.Forms;

namespace AppForBT5525
{
	static class Program
	{

		static public Form_Interface form_Interface;

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			form_Interface = new Form_Interface();
			Application.Run(form_Interface);
		}
	}
}
