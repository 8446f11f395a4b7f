/*
 * Tab view item that can carry any object in a settable Tag.
 */
using System;

using Foundation;
using AppKit;

namespace ZenleRex
{
	internal class ST_NSTabViewItem : NSTabViewItem
	{
		public ST_NSTabViewItem()
		{
		}
		public Object Tag { get; set; }
	}
}
