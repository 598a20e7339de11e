/*
 * One bindable row of a priority list: the item is fixed at construction and only the selection
 * flag can change.
 */
using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// One row of a priority list.
    /// </summary>
    public class PriorityItem<T> : NotifyPropertyChangedBase
    {
        private bool _isSelected;

        public PriorityItem(T item, bool isSelected = false)
        {
            Item = item;
            // Set on the field directly, so the starting value raises no change notice.
            _isSelected = isSelected;
        }

        public T Item { get; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }
}
