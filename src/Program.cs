using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SmartExplorer
{
    static class Program
    {
		public static string strWorspaceDirectory		="";
		public static string strWorspaceFileName		="";
 
		/// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string [] args)
        {
            // support for command line invocation and saved workspace
			if (args!=null)
				{
				// With one argument it is the workspace file. With two or more, the first is the
				// directory and the second is the file, and any extra arguments are ignored.
				if (args.Length==1)
					{
					strWorspaceFileName=args[0];
				}
				else
				{
					if (args.Length>1)
						{
						strWorspaceDirectory=args[0];
						strWorspaceFileName=args[1];
					}
				}
			}
			
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
