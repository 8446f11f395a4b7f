using System;

using Foundation;
using AppKit;

namespace ElbeNor
{
	/// <summary>
	/// The registered name must match the class name used by the XIB.
	/// </summary>
	[Register("MainWindowController")]
	public class MainWindowController : NSWindowController
	{
		#region Constructors

		// Called when created from unmanaged code
		public MainWindowController(IntPtr handle) : base(handle)
		{
			Initialize();
		}
		
		// Called when created directly from a XIB file
		[Export("initWithCoder:")]
		public MainWindowController(NSCoder coder) : base(coder)
		{
			Initialize();
		}

		// Call to load from the XIB/NIB file
		public MainWindowController() : base("MainWindow")
		{
			Initialize();
		}

		// Shared initialization code
		void Initialize()
		{
		}

		#endregion

		//strongly typed window accessor
		public new MainWindow Window
		{
			// Casts without checking, so the XIB window must be a MainWindow.
			get { return (MainWindow)base.Window; }
		}

		public override void WindowWillLoad()
		{
			base.WindowWillLoad ();
		}

		void ReleaseDesignerOutlets()
		{
		}
	}
}
