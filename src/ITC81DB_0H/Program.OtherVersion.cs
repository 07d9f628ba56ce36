/*
 * Starts the Windows Forms program with FormMain as its main window.
 */
using ITC81DB_0H.Forms;
using SmartX_IEC1000.SystemManager.REFPOS;
using System;
using System.Windows.Forms;

namespace ITC81DB_0H
{
	static class Program
	{
		/// <summary>
		/// 應用程式的主要進入點。
		/// </summary>
		[MTAThread]
		static void Main()
		{
			// Blocks here, processing messages, until FormMain closes.
			Application.Run(new FormMain());
		}
	}
}
