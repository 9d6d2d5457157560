/*
 * Exposes the user32 AnimateWindow call with its flag constants; each AW_ value is a single bit,
 * so callers OR several together into dwFlags.
 */
using System;
using System.Runtime.InteropServices;

namespace veldadex.comm
{
	public class Win32
	{
		public const int AW_HOR_POSITIVE	=	0x0001;
		public const int AW_HOR_NEGATIVE	=	0x0002;
		public const int AW_VER_POSITIVE	=	0x0004;
		public const int AW_VER_NEGATIVE	=	0x0008;
		public const int AW_CENTER			=	0x0010;
		public const int AW_HIDE			=	0x00010000;
		public const int AW_ACTIVATE		=	0x00020000;
		public const int AW_SLIDE			=	0x00040000;
		public const int AW_BLEND			=	0x00080000;

		[DllImport("user32.dll", EntryPoint = "AnimateWindow", CharSet = CharSet.Auto)]
		public static extern bool AnimateWindow(IntPtr hwnd,int dwTime,int dwFlags);

		
	}
}
