using System;
using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.Wpf.Extensions
{
    /// <summary>
    /// A command that always runs its action.
    /// </summary>
    public class RelayCommandWithRS : RelayCommand
    {
        public RelayCommandWithRS(Action<object> execute) : base(execute)
        {
        }
    }
}
