using Autodesk.Revit.DB;

namespace MelmeVik.Revit.Extentions.Forms
{
    /// <summary>
    /// Class that holds important information about 
    /// selected elements
    /// </summary>
    public class SelectedElementsInfo
    {
        #region private member
        /// <summary>
        /// The eld id
        /// </summary>
        private ElementId _id = default;

        /// <summary>
        /// The instance insertion location
        /// </summary>
        private XYZ _insertionPoint = default;

        /// <summary>
        /// The host element
        /// </summary>
        private Element _host = default;

        /// <summary>
        /// The facing orientation
        /// </summary>
        private XYZ _facingOrientation;

        /// <summary>
        /// The hand orientation
        /// </summary>
        private XYZ _handOrientation;

        /// <summary>
        /// The rotation
        /// </summary>
        private double _rotation;
        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets the hand orientation.
        /// </summary>
        /// <value>
        /// The hand orientation.
        /// </value>
        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }


        /// <summary>
        /// Gets or sets the facing orientation.
        /// </summary>
        /// <value>
        /// The facing orientation.
        /// </value>
        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }


        /// <summary>
        /// Gets or sets the rotation.
        /// </summary>
        /// <value>
        /// The rotation.
        /// </value>
        public double Rotation
        {
            // Rotation is stored as a plain number with no unit conversion or range limit; it is
            // returned exactly as it was set.
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        /// <value>
        /// The host.
        /// </value>
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

       
        #endregion

        #region constructor
        /// <summary>
        /// Leaves facing, hand orientation and rotation unset: the XYZ fields stay null and
        /// rotation stays 0, so readers must check for null before using the orientations.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            // Values are stored as given with no null check, so a null id, point or host is kept
            // and only fails where it is later used.
            this._id = id;
            this._insertionPoint = insertionPoint;
            // The host is held as an Element object rather than an id, so it is tied to the
            // document it came from and may become invalid if that element is deleted.
            this._host = host;
        }

        /// <summary>
        /// Note the parameter order differs from the field order: facing, then rotation, then hand
        /// orientation; swapping the two XYZ arguments compiles silently and exchanges the
        /// directions.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing,  double rotation, XYZ handOrientation)
        {
            this._id = id;
            this._insertionPoint = insertionPoint;
            this._host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        /// <summary>
        /// Gets or sets the instance insertion location.
        /// </summary>
        /// <value>
        /// The instance insertion location.
        /// </value>
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion
    }
}
