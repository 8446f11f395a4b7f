/*
 * Starts the app. Before AppKit runs, it loads the Sparkle framework from the bundle's Frameworks
 * folder, sets a fixed culture on the main thread, loads the tax engine's messages and sets two
 * resource namespaces. A failure in that setup is written to a text file in Documents and startup
 * carries on. NSApplication then runs the event loop, and an exception escaping it is written to a
 * separate crash report.
 */
using System;
using System.Threading;
using System.Globalization;
using System.IO;

using AppKit;
using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TaxLink;

namespace ElbeNor
{
	class MainClass
	{
		static void Main (string[] args)
		{
			try 
			{
                ObjCRuntime.Dlfcn.dlopen(Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).ToString())?.ToString() + "/Frameworks/Sparkle.Framework/Sparkle", 0);
                // Uses en-US with "." as the decimal point, no group separator and two default
                // decimals, so 1234.5 formatted with "N" prints 1234.50.
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";
                nfi.NumberGroupSeparator = "";
                nfi.NumberDecimalDigits = 2;

                CultureInfo cultInfo = CultureInfo.CreateSpecificCulture("en-US");
                cultInfo.NumberFormat = nfi;
                Thread.CurrentThread.CurrentUICulture = cultInfo;
                Thread.CurrentThread.CurrentCulture = cultInfo;

                TaxEngineNLS.InitAllMessages();
				
				// Set the namespace for tslip on client machine
				TSlipDefinitions.ResourceNameSpace = T1AdditionalInputManager.ResourceNameSpace = MainWindow.assemblyName;
			} 
			catch (Exception e) 
			{
                string msgException = e.Message + "\n\n";
                msgException += e.StackTrace;
                DateTime now = DateTime.Now;
                StreamWriter sw = File.CreateText(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar + "ZenleRexErrorReport" + now.Day + now.Hour + now.Minute + now.Second + ".txt");
                sw.Write(msgException);
                sw.Close();
            }

			try 
			{
				NSApplication.Init ();
				NSApplication.Main (args);
			}
			catch(Exception ex)
			{
				string msgException = ex.Message + "\n\n";
				msgException += ex.StackTrace;
				DateTime now = DateTime.Now;
				StreamWriter sw = File.CreateText(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar + "ZenleRexCrashReport" + now.Day + now.Hour + now.Minute + now.Second + ".txt");
				sw.Write (msgException);
				sw.Close();
			}
		}
	}
}
