namespace MelmeVik.ProgressBar
{
    /// <summary>
    /// Progress state of the running tool: its status text and whether Cancel is offered.
    /// </summary>
    public static class Progress
    {
        public static string StatusText { get; set; } = "";

        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
