using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Revit.FramingExtensions4D.Classes.Parts.PartType;
using MelmeVik.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A part or sheathing configuration: its id, its name, and which of its tabs show.
    /// </summary>
    public class PartOrSheathingConfigurationVmBase : NotifyPropertyChangedBase, IXmlConfiguration
    {
        private string _configurationName;
        private bool _hideUnusedTabs;
        private VisibilitySettings _visibility;

        public string GUID { get; set; } = Guid.NewGuid().ToString();

        public string ConfigurationName
        {
            get { return _configurationName; }
            set { SetProperty(ref _configurationName, value); }
        }

        /// <summary>
        /// Hides the tree nodes whose tabs the edited layer does not use.
        /// </summary>
        public bool HideUnusedTabs
        {
            get { return _hideUnusedTabs; }
            set { SetProperty(ref _hideUnusedTabs, value); }
        }

        /// <summary>
        /// The tabs the edited layer uses; null when no layer is edited.
        /// </summary>
        [XmlIgnore]
        public VisibilitySettings Visibility
        {
            get { return _visibility; }
            set { SetProperty(ref _visibility, value); }
        }

        /// <summary>
        /// Only the tabs the opening's metadata names stay visible.
        /// </summary>
        public void UpdateForOpeningModification(ModifyOpeningPartLayerMetadata metadata)
        {
            Visibility = new VisibilitySettings(metadata);
            HideUnusedTabs = true;
        }

        /// <summary>
        /// Which tabs a part layer uses.
        /// </summary>
        public class VisibilitySettings
        {
            private readonly HashSet<string> _usedTabTags;

            public VisibilitySettings(PartLayerMetadata partLayerMetadata)
            {
                _usedTabTags = new HashSet<string>(partLayerMetadata.UsedTabTags);
            }

            public bool IsTabUsed(string tag)
            {
                return _usedTabTags.Contains(tag);
            }
        }
    }
}
