/*
 * A tab base whose two preview images, TabInnerImage for 2D and TabOutterImage for 3D, change as
 * the mouse moves over caption groups in the tree. Subclasses set BaseImagePath and BaseImageName
 * and then call SetDefaultImages. MouseEnterCommand swaps in images named by the hovered
 * UiGroupCaption, and MouseLeaveCommand restores the defaults. Each path is the folder as adjusted
 * by GetBaseImagePath, then the base name, a _2D or _3D suffix, an optional image key and .png.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Serialization;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Revit.FramingExtensions4D;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using MelmeVik.Wpf.Extensions;
using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// Folder part of every image path, ending in a separator; GetBaseImagePath may rewrite its
        /// root for the current host type and tool.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// File name prefix to which _2D or _3D and an optional key are appended.
        /// </summary>
        public string BaseImageName = "";

        #region  start of partial class | 'set default images' method

        /// <summary>
        /// METHOD - set the default outer and inner images
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// METHOD - set the outer image
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            // Empty or whitespace keys give the default image: base name X gives X_3D.png, and key
            // K gives X_3D_K.png.
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }  

        /// <summary>
        /// Reads GLOBAL_STATE on every call, so the paths follow the host type and tool at the
        /// moment they are built. Non-wall hosts use the floor folders, metal for the steel tool
        /// and wood otherwise. Wall hosts use the M folder for the steel tool and the unchanged
        /// path otherwise. Replace changes nothing if the path does not contain the root being
        /// swapped.
        /// </summary>
        private string GetBaseImagePath()
        {
            string imagesBasePath = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

            // Paths under NonSheathingParts swap the NonSheathingParts image root instead of the
            // sheathing one.
            if (this.BaseImagePath.Contains("NonSheathingParts"))
            {
                imagesBasePath = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(imagesBasePath, "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    return this.BaseImagePath.Replace(imagesBasePath, "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return this.BaseImagePath.Replace(imagesBasePath, "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                // Example: "...Resources\\Images\\Tabs\\T\\" with a non-wall host and no steel
                // tool becomes "...Resources\\ImagesFloorWood\\Tabs\\T\\".
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(imagesBasePath, "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    return this.BaseImagePath.Replace(imagesBasePath, "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return this.BaseImagePath.Replace(imagesBasePath, "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }  
            // Reached for wall hosts without the steel tool, in either branch.
            return this.BaseImagePath;
        }


        /// <summary>
        /// METHOD - set the inner image
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
               
                // Key K with base name X gives X_2D_K.png; without a key the name is X_2D.png.
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }
        #endregion  end of partial class | 'set default images' method

        #region start of partial class | 'Mouse Enter/Leave Events' methods

        private ICommand _mouseEnterCommand;

        /// <summary>
        /// Created lazily on first read and excluded from XML serialization; the setter allows the
        /// command to be replaced.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (this._mouseEnterCommand == null)
                {
                    this._mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }
                return this._mouseEnterCommand;
            }
            set
            {
                this._mouseEnterCommand = value;
            }
        }

        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Same lazy creation and serialization exclusion as MouseEnterCommand.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (this._mouseLeaveCommand == null)
                {
                    this._mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                }
                return this._mouseLeaveCommand;
            }
            set
            {
                this._mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// METHOD - on mouse enter call the corresponding images names image names
        /// </summary>
        private void MouseEnter(object param)
        {
            // Only a UiGroupCaption parameter changes images; null or any other type keeps the
            // current ones, and any exception thrown while setting them is discarded.
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption groupCaption)
                    {
                        // Each image falls back on its own: a caption with only DisplayImage set
                        // gets a keyed 2D image and the default 3D image.
                        if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImage))
                        {
                            SetPrimaryImage(groupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(groupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// METHOD - on mouse leave method - call the set default image method
        /// </summary>
        private void MouseLeave(object param)
        {
            // Restores both default images whatever the parameter is.
            this.SetDefaultImages();
        }

        #endregion end of partial class | 'Mouse Enter/Leave Events' methods
    }
}
