// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (Windows API Code Pack), which NuGet does not
// serve here. The real library drives the Windows taskbar's progress bar, which these machines
// lack, so these members, the only ones ScraperWindow calls, do nothing.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        Normal
    }

    public class TaskbarManager
    {
        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public void SetProgressState(TaskbarProgressBarState state)
        {
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
        }
    }
}
