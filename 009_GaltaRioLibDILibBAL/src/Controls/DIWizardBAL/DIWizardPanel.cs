namespace GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL
{
    /// <summary>
    /// One tile of the wizard: what it stands for, its captions and the image files (names in
    /// the adaptation's image folder) of its normal, hover and selected looks.
    /// </summary>
    public class DIWizardPanel
    {
        /// <summary>
        /// The tiles of the wizards and the home page.
        /// </summary>
        public enum PanelType
        {
            Indicator,
            Area,
            TimePeriod,
            Subgroup,
            DataValue,
            DataView,
            Gallery,
            GallerySelection,
            Presentation,
            Preview,
            Help,
            Import,
            Share,
            Adaptation,
            Overview,
            SourceTab,
            IndicatorPanel,
            AreaPanel,
            TimePeriodPanel,
            SourcePanel,
            DatabasePanel,
            GalleryPanel,
            PresentationPanel,
            PublishPanel,
            /// <summary>
            /// The home page wizard's steps by their pages: the time step is the time period page,
            /// the source step the data view's source tab and the data step the preview.
            /// </summary>
            Time = TimePeriod,
            Source = DataView,
            Data = Preview
        }

        public PanelType Type;
        public int Order;
        public bool Selected;
        public string Caption = string.Empty;
        public string StatusCaption = string.Empty;
        public string LinkCaption = string.Empty;
        public string GalleryCaption = string.Empty;
        public string GalleryStatusCaption = string.Empty;
        public string BGImageNormal = string.Empty;
        public string BGImageHover = string.Empty;
        public string BGImageSelected = string.Empty;
        public string IconNormal = string.Empty;
        public string IconHover = string.Empty;
        public string IconSelected = string.Empty;
        public string LinkIconNormal = string.Empty;
        public string LinkIconHover = string.Empty;
        public string LinkIconSelected = string.Empty;
    }
}
