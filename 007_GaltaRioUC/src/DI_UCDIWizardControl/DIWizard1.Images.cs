/*
 * Loads image files from the adaptation image folder into the wizard's panels and picture boxes.
 * LoadImages sets the fixed look: shadows, header, launch buttons, arrows and tab strips.
 * SelectionStepImages puts every selection tab except the current wizard page back to its normal
 * image. PreviewTabImages does the same for the preview tabs other than the step it is given, and
 * PreviewTabSelectedImages paints the tab for WizardPreviewStep with its selected image. Each
 * image is loaded only if File.Exists finds its path, so a missing file leaves that control's
 * current image as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Lassalle.Flow;
using Microsoft.Office.Interop.Excel;

using GaltaRio.Lib.DI_LibBAL;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCRTLControl;
using GaltaRio.Lib.DI_LibBAL.Controls;


using GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;
using DIWizardBAL = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;
namespace GaltaRio.UC.DI_UCDIWizardControl
{
    public partial class DIWizard1 : UserControl, ILanguage
    {

        #region "Methods"

        #region Image Loading

        /// <summary>
        /// Runs through a fixed list of image files and loads each one into its control only if the
        /// file exists under AdaptationImageFolderPath. The shadow panels, header, launch buttons
        /// and the disabled preview Next arrow all get their starting images here. Image.FromFile
        /// keeps the source file open while the Image is alive, so these files stay in use as long
        /// as the controls hold them.
        /// </summary>
        private void LoadImages()
        {
            #region Wizard Panel Images
            // One try covers every assignment. If any load throws, for example on a file that is
            // not a valid image, the catch swallows it silently. Images set before that point
            // stay, and none of the ones after it are set.
            try
            {
                //Bottom Shadow Panel Images - 1
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_TOP)))
                {
                    // The four edge shadow panels (top, left, bottom, right) each get their own
                    // file.
                    pnlIndicatorTop.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_TOP));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_LEFT)))
                {
                    pnlIndicatorLeft.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_LEFT));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_BOTTOM)))
                {
                    pnlIndicatorBottom.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_BOTTOM));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_RIGHT)))
                {
                    pnlIndicatorRight.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_RIGHT));
                }

                //Top Shadow Panel Images -2
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_LEFT_TOP)))
                {
                    // Corner pieces: the top-left and top-right corners of the shadow frame.
                    pnlTopLeft.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_LEFT_TOP));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_RIGHT_TOP)))
                {
                    pnlTopRight.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_RIGHT_TOP));
                }

                //Bottom Shadow Panel Images -3
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_BOTTOM_LEFT)))
                {
                    // The bottom corners finish the frame. Each file is checked on its own, so one
                    // missing corner does not stop the others.
                    pnlBottomLeft.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_BOTTOM_LEFT));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_BOTTOM_RIGHT)))
                {
                    pnlBottomRight.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.SHADOW_BOTTOM_RIGHT));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TAB_BACKGROUND)))
                {
                    // The same tab background file is read twice, so the database and preview
                    // header panels each hold their own Image instance rather than sharing one.
                    pnlDbTop.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TAB_BACKGROUND));
                    // A second read of the same file, which gives the preview header its own copy.
                    pnlPreviewTop.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TAB_BACKGROUND));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TOUR_CONTENT_CURVE_BOTTOM)))
                {
                    // This one sets Image rather than BackgroundImage, so the picture box draws it
                    // with its own size mode instead of tiling it as a background.
                    picDI6Preview.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TOUR_CONTENT_CURVE_BOTTOM));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_INIDICATOR_NORMAL_BUTTON)))
                {
                    // The select-by buttons start in their normal, unpressed image.
                    pnlSelectIndicator.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_INIDICATOR_NORMAL_BUTTON));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_AREA_NORMAL_BUTTON)))
                {
                    pnlSelectArea.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_AREA_NORMAL_BUTTON));
                }

                //Getting Images For Map Gallery & Report

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_GALLERY_NORMAL_BUTTON)))
                {
                    // The gallery, report and database launch picture boxes each get their normal
                    // button image.
                    picGalleryLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_GALLERY_NORMAL_BUTTON));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_REPORT_NORMAL_BUTTON)))
                {
                    picReportLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_REPORT_NORMAL_BUTTON));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_DATABASE_NORMAL_BUTTON)))
                {
                    picDbLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_DATABASE_NORMAL_BUTTON));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN)))
                {
                    // One existence check covers four picture boxes. Each still gets a separate
                    // Image read from the same down-arrow file.
                    picTimePeriodLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                    picSourceLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));

                    picPreviewTimePeriodLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                    picPreviewSourceLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                }



                // The down-arrow file is checked again here, and the two toggle-selection boxes
                // get their own instances.
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN)))
                {
                    picToggleSelection.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));

                    picPreviewToggleSelection.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                }


                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HEADER_BG)))
                {
                    // The header background goes behind the logo panel, and the logo is loaded
                    // into its picture box separately just below.
                    pnlDILogo.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HEADER_BG));
                }
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HEADER_LOGO)))
                {
                    picLogo.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HEADER_LOGO));
                }

                //Setting Themes Images
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.FACT_YOU_DECIDE)))
                {
                    // The theme picture is loaded into the main DI picture box.
                    picDI.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.FACT_YOU_DECIDE));
                }
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
                {
                    // The database, gallery, report and tour buttons all use the same next-arrow
                    // file. Each has its own existence check and its own Image instance.
                    pnlDatabaseSearchbutton.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
                {
                    pnlGallerySearchbutton.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                }

                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
                {
                    pnlReportSearchbutton.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                }
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
                {
                    pnlTourButton.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                }
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_DISABLED_IMAGE)))
                {
                    // The preview Next box starts with the disabled image. Other code must swap it
                    // when moving forward becomes possible.
                    picPreviewNext.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_DISABLED_IMAGE));
                }


            }
            catch (Exception)
            {
            }

            #endregion

        }

        #endregion

        #region Creation Of Selection Step Images
        /// <summary>
        /// This will create selection step Images
        /// </summary>

        private void SelectionStepImages()
        {
            // The indicator tab's Tag tells which panel type it currently shows. Tag.ToString()
            // throws if Tag is null, and there is no try here, so the exception reaches the
            // caller. A Tag of Indicator gets the indicator normal image, and any other value is
            // treated as Area.
            if (pnlIndicatorTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Indicator.ToString())
            {

                // Only unselected tabs are reset, so the selected page keeps whatever selected
                // image another method gave it.
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB)))
                    {
                        pnlIndicatorTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB));
                    }
                }
            }// end if
            else
            {
                // Example: Tag is "Area" and SelectedPage is Indicator. Area is not the selected
                // page, so pnlIndicatorTab gets AREA_NORMAL_TAB_1. If SelectedPage were Area, the
                // tab would be left as it is.
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB_1)))
                    {
                        pnlIndicatorTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB_1));
                    }
                }
            }// end else

            // This mirrors the check above for the area tab. A Tag of Area gets AREA_NORMAL_TAB,
            // and any other value is treated as Indicator and gets INDICATOR_NORMAL_TAB_2. Here
            // too, a null Tag throws.
            if (pnlAreaTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Area.ToString())
            {
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB)))
                    {
                        pnlAreaTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB));
                    }
                }
            }// end if
            else
            {
                // In the swapped case the area tab stands for the indicator page, so what is
                // compared against SelectedPage is Indicator, not Area.
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB_2)))
                    {
                        pnlAreaTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB_2));
                    }
                }
            }// end else

            // Unlike the tabs above, the time period tab is reset by clearing its background to
            // null, not by loading a normal image. Its launch arrow goes back to the grey down
            // arrow.
            if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.TimePeriod)
            {
                // The background is cleared whether or not the arrow file exists, so this tab
                // loses its selected look even when the arrow image is missing.
                pnlTimeTab.BackgroundImage = null;
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN)))
                {
                    picTimePeriodLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                }
            }

            if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Source)
            {
                // The source tab is handled the same way as the time period tab. Its background is
                // cleared and its arrow set to grey down unless Source is the current page.
                pnlSourceTab.BackgroundImage = null;
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN)))
                {
                    picSourceLaunch.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                }
            }

            // The data tab is given its normal image only when Data is not the selected page.
            if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Data)
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_NORMAL_TAB)))
                {
                    pnlDataTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_NORMAL_TAB));
                }
            }
        }

        #endregion

        #region Creation Of Preview Tab Images

        /// <summary>
        /// This will create Preview Tab Images
        /// </summary>
        private void PreviewTabImages(DIWizard1.PreviewStep previewStep)
        {
            //Creating Normal Images
            if (previewStep != DIWizard1.PreviewStep.Table)
            {
                // Each preview tab other than previewStep is set back to its normal image. Because
                // the given step is skipped, its current image, often a selected one, is left in
                // place.
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_NORMAL_TAB)))
                {
                    pnlTableTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_NORMAL_TAB));
                }
            }

            // Example: with previewStep set to Map, this branch runs and the graph tab goes back
            // to normal, while the map tab further down keeps its image.
            if (previewStep != DIWizard1.PreviewStep.Graph)
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_NORMAL_TAB)))
                {
                    pnlGraphTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_NORMAL_TAB));
                }
            }

            // The map tab is reset unless Map is the step passed in.
            if (previewStep != DIWizard1.PreviewStep.Map)
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_NORMAL_TAB)))
                {
                    pnlMapTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_NORMAL_TAB));
                }
            }

            // The gallery preview tab is reset the same way. An exception from any load in this
            // method reaches the caller, since nothing here catches it.
            if (previewStep != DIWizard1.PreviewStep.Gallery)
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_NORMAL_TAB)))
                {
                    pnlGalleryPreviewTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_NORMAL_TAB));
                }
            }
        }

        /// <summary>
        /// This method reads the WizardPreviewStep member rather than taking a parameter, so it
        /// paints whatever step that member holds at the time of the call. If the same step was
        /// passed to PreviewTabImages, the two calls together leave that tab selected and the other
        /// preview tabs normal.
        /// </summary>
        private void PreviewTabSelectedImages()
        {
            // Each case loads just the selected image for the matching tab. It does not touch any
            // other tab, so resetting the rest is left to PreviewTabImages.
            switch (WizardPreviewStep)
            {
                // The gallery step paints pnlGalleryPreviewTab. Note the panel name differs from
                // the other tabs, which are pnlTableTab, pnlGraphTab and pnlMapTab.
                case DIWizard1.PreviewStep.Gallery:
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_SELECTED_TAB)))
                        {
                            pnlGalleryPreviewTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_SELECTED_TAB));
                        }
                        break;
                    }
                // The table step loads TABLE_SELECTED_TAB into pnlTableTab, but only if that file
                // exists.
                case DIWizard1.PreviewStep.Table:
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_SELECTED_TAB)))
                        {
                            pnlTableTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_SELECTED_TAB));
                        }
                        break;
                    }
                // The graph step loads the selected graph image into pnlGraphTab.
                case DIWizard1.PreviewStep.Graph:
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_SELECTED_TAB)))
                        {
                            pnlGraphTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_SELECTED_TAB));
                        }
                        break;
                    }
                // The map step loads the selected map image into pnlMapTab. If the file is
                // missing, the tab keeps its previous image.
                case DIWizard1.PreviewStep.Map:
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_SELECTED_TAB)))
                        {
                            pnlMapTab.BackgroundImage = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_SELECTED_TAB));
                        }
                        break;
                    }
                // Any other PreviewStep value changes no image, so every preview tab keeps what it
                // had.
                default:
                    {
                        break;
                    }
            }
        }
        #endregion


        #endregion
    }
}
