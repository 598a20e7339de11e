/*
 * Plain holder for a tree node's caption, image paths, tag and visibility. The constructor sets
 * everything except IsVisible, which starts true, and the setters raise no change notifications.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class TreeNodeInfoVM
    {
        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        private bool _isVisible = true;


        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        private string _displayName;
        /// <summary>
        /// TAG is a public field, not a property, and the constructor sets it from its tag
        /// argument.
        /// </summary>
        public string TAG = "";


        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }


        private string _resourceImage;
        private string _previewResourceImage;

        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }






        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }




    }
}
