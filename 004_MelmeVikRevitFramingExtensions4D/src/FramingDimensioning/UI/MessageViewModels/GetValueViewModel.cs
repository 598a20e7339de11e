/*
 * View model for a dialog that asks for one text value and closes with a true result when OK runs.
 * OK is enabled only while the value differs from the starting value, is not among the optional
 * reserved values, and passes FileNameUtils.IsFileNameValid with null or whitespace rejected. Each
 * change to Value raises PropertyChanged, and the handler added in the constructor turns it into
 * OkCommand.OnCanExecuteChanged so bound controls query the command again.
 */
using MelmeVik.Revit.Extentions.Utilities;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using MelmeVik.Wpf.Extensions.Base;
using System.Linq;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        private string _initialValue;
        private string _value;
        private string[] _reservedValues;

        /// <summary>
        /// The parameterless form starts from an empty string, so OK stays disabled until something
        /// else is typed.
        /// </summary>
        public GetValueViewModel() : this("")
        { }

        public void SetReservedValues(string[] reservedValues)
        {
            // Setting the list does not notify the command, so it takes effect the next time Value
            // changes.
            _reservedValues = reservedValues;
        }

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            // This runs before the handler is attached, so the PropertyChanged it raises does not
            // touch OkCommand, which is still null here. Commands must be created before the
            // handler is installed for the same reason.
            Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }

        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        public RelayCommand OkCommand { get; private set; }

        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            // LINQ Contains uses default string equality, which is case-sensitive, so with
            // reserved "Beam" the value "beam" passes this check.
            if (_reservedValues != null && _reservedValues.Contains(_value))
            {
                return false;
            }
            // With initial "Config1", typing "Config2" enables OK, and typing back "Config1"
            // disables it again.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, acceptNullOrWhitespace: false);
        }

        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            this.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Value))
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }

        
    }
}
