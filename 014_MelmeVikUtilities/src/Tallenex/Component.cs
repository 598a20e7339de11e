using System.Collections.Generic;

namespace Tallenex.Products
{
    /// <summary>
    /// A product component, described by its parameters.
    /// </summary>
    public class Component
    {
        public List<ComponentParameter> Parameters { get; set; } = new List<ComponentParameter>();
    }

    public class ComponentParameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
