using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Repository.Repositories.Implementations;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>
    /// The one repository of each kind of part or sheathing configuration.
    /// </summary>
    public static class PartOrSheathingConfigurationVmRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private static GenericRepository<T> _repository;

        public static GenericRepository<T> GetRepository()
        {
            return _repository ?? (_repository = new GenericRepository<T>(typeof(T).Name + "s.xml"));
        }
    }
}
