// Stand-in for Microsoft.WindowsAPICodePack.Taskbar, which no registry here serves: the Windows 7
// taskbar is not on this machine. It has only the members that the program calls, reports the
// platform as supported and keeps the last progress value and maximum it was given.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
	public class TaskbarManager
	{
		public static readonly TaskbarManager Instance = new TaskbarManager();
		
		public static bool IsPlatformSupported {
			get { return true; }
		}
		
		public int ProgressValue { get; private set; }
		public int ProgressMaximum { get; private set; }
		
		public void SetProgressValue(int currentValue, int maximumValue)
		{
			ProgressValue = currentValue;
			ProgressMaximum = maximumValue;
		}
	}
}
