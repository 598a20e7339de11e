using System.Collections.ObjectModel;
using Autodesk.Revit.DB;
using MelmeVik.Revit.FramingDimensioning.DataAccess.Repositories;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The dimension configuration dialog: the dimension type to measure with.
    /// </summary>
    public class DimensionConfigurationMainViewModel : DialogViewModelBase
    {
        private readonly DimensionTypesRepository _dimensionTypesRepository;
        private DimensionType _selectedDimensionType;
        private bool _isLoaded;

        public DimensionConfigurationMainViewModel(DimensionTypesRepository dimensionTypesRepository)
        {
            _dimensionTypesRepository = dimensionTypesRepository;
        }

        public ObservableCollection<DimensionType> DimensionTypes { get; } = new ObservableCollection<DimensionType>();

        public DimensionType SelectedDimensionType
        {
            get { return _selectedDimensionType; }
            set { SetProperty(ref _selectedDimensionType, value); }
        }

        /// <summary>
        /// Fills the dimension types of the document, once.
        /// </summary>
        public void Load()
        {
            if (_isLoaded)
            {
                return;
            }
            _isLoaded = true;
            foreach (var dimensionType in _dimensionTypesRepository.GetDimensionTypes())
            {
                DimensionTypes.Add(dimensionType);
            }
        }
    }
}
