/*
 * Holds the dimensioning settings of smart assemblies for binding: a positioning rule, four flags
 * for joining cuts and openings, and a cut size threshold. Four groups hang off it, each made once
 * per instance and exposed get-only: face priorities, main element visibility, split on equality,
 * and item priorities with note placement. Scalar settings go through SetProperty of the notifying
 * base, and the rows of the priority lists notify only on IsSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using MelmeVik.Wpf.Extensions.Base;
using MelmeVik.Wpf.Extensions.ObservableCollections;
using Prism.Events;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The dimensioning settings of smart assemblies.
    /// </summary>
    public class SmartAssembliesSettingsVM : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Starts at NoRule, not at the enum's first member TotalTotalLocal.
        /// </summary>
        private DimensionPositioningRules _positioningRule = DimensionPositioningRules.NoRule;
        private bool _joinNonStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinStandartCuts;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        public IEventAggregator _eventAggregator;

        /// <summary>
        /// Get-only and made with the instance, so a binding to any of these four groups keeps the
        /// same object for the instance's life.
        /// </summary>
        public MainElementPriorities MainElementPriorities { get; } = new MainElementPriorities();

        public VisibilityMainElement VisibilityMainElement { get; } = new VisibilityMainElement();

        public MainElementSplitOnEquality MainElementSplitOnEquality { get; } = new MainElementSplitOnEquality();

        public DimensionPrioritys DimesnionPrioritys { get; } = new DimensionPrioritys();

        public DimensionPositioningRules PositioningRule
        {
            get { return _positioningRule; }
            set { SetProperty(ref _positioningRule, value); }
        }

        public bool JoinNonStandartCuts
        {
            get { return _joinNonStandartCuts; }
            set { SetProperty(ref _joinNonStandartCuts, value); }
        }

        public bool JoinStandartAndNonStandartCuts
        {
            get { return _joinStandartAndNonStandartCuts; }
            set { SetProperty(ref _joinStandartAndNonStandartCuts, value); }
        }

        public bool JoinStandartCuts
        {
            get { return _joinStandartCuts; }
            set { SetProperty(ref _joinStandartCuts, value); }
        }

        public bool JoinOpeningsInOneLine
        {
            get { return _joinOpeningsInOneLine; }
            set { SetProperty(ref _joinOpeningsInOneLine, value); }
        }

        /// <summary>
        /// A cut bigger than this counts as an opening.
        /// </summary>
        public double CutIsOpeningIfBiggerThen
        {
            get { return _cutIsOpeningIfBiggerThen; }
            set { SetProperty(ref _cutIsOpeningIfBiggerThen, value); }
        }
    }

    /// <summary>
    /// The faces of the main element.
    /// </summary>
    public enum MainElementFace
    {
        Front,
        Side,
        Back
    }

    /// <summary>
    /// Which faces of the main element are dimensioned.
    /// </summary>
    public class MainElementPriorities
    {
        /// <summary>
        /// Front starts selected, Side and Back do not; rows appear in the order Front, Side, Back.
        /// </summary>
        public ObservableCollectionEx<PriorityItem<MainElementFace>> Priorities { get; } = new ObservableCollectionEx<PriorityItem<MainElementFace>>
        {
            new PriorityItem<MainElementFace>(MainElementFace.Front, true),
            new PriorityItem<MainElementFace>(MainElementFace.Side),
            new PriorityItem<MainElementFace>(MainElementFace.Back)
        };

        /// <summary>
        /// Each face test scans every row for that face with IsSelected set, so with the defaults
        /// Front() gives true while Side() and Back() give false; a face with no row gives false.
        /// </summary>
        public bool Front() => IsSelected(MainElementFace.Front);

        public bool Side() => IsSelected(MainElementFace.Side);

        public bool Back() => IsSelected(MainElementFace.Back);

        private bool IsSelected(MainElementFace face) => Priorities.Any(p => p.Item == face && p.IsSelected);
    }

    /// <summary>
    /// What of the main element the views show.
    /// </summary>
    public class VisibilityMainElement : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Handler for its own changes; no visibility setting changes another one.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
        }
    }

    /// <summary>
    /// One bindable flag, false until set.
    /// </summary>
    public class MainElementSplitOnEquality : NotifyPropertyChangedBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality
        {
            get { return _splitDimensionsOnEquality; }
            set { SetProperty(ref _splitDimensionsOnEquality, value); }
        }
    }

    /// <summary>
    /// The priority of each kind of dimensioned item, and where notes go.
    /// </summary>
    public class DimensionPrioritys
    {
        /// <summary>
        /// One unselected row per DimensionableItemType value; Enum.GetValues sorts by value, and
        /// these values follow declaration order, so HostedElements comes first and Rebar last. A
        /// plain List, so adding or removing rows raises no collection change notice.
        /// </summary>
        public List<PriorityItem<DimensionableItemType>> Priority { get; } =
            Enum.GetValues(typeof(DimensionableItemType)).Cast<DimensionableItemType>().Select(t => new PriorityItem<DimensionableItemType>(t)).ToList();

        /// <summary>
        /// Made with the instance; the note settings start with every flag false.
        /// </summary>
        public NotePositioningSettings NotePositioningSettings { get; } = new NotePositioningSettings();
    }

    public class NotePositioningSettings : NotifyPropertyChangedBase
    {
        /// <summary>
        /// All six underline and corner flags start false until set.
        /// </summary>
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        public bool PutNoteUnderlines
        {
            get { return _putNoteUnderlines; }
            set { SetProperty(ref _putNoteUnderlines, value); }
        }

        public bool NoteUnderlineTop
        {
            get { return _noteUnderlineTop; }
            set { SetProperty(ref _noteUnderlineTop, value); }
        }

        public bool NoteUnderlineBottom
        {
            get { return _noteUnderlineBottom; }
            set { SetProperty(ref _noteUnderlineBottom, value); }
        }

        public bool NoteUnderlineLeft
        {
            get { return _noteUnderlineLeft; }
            set { SetProperty(ref _noteUnderlineLeft, value); }
        }

        public bool NoteUnderlineRight
        {
            get { return _noteUnderlineRight; }
            set { SetProperty(ref _noteUnderlineRight, value); }
        }

        public bool JoinDimensionCorners
        {
            get { return _joinDimensionCorners; }
            set { SetProperty(ref _joinDimensionCorners, value); }
        }
    }
}
