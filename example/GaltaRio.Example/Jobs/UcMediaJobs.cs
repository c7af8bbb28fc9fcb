/*
 * Each job puts one GaltaRio.UC media or panel control on a form, loads it from the command-line
 * arguments and prints its events to the console. The controls are a thumbnail, an image grid, a
 * carousel, an image-size dialog, the bottom panel, live update, an RSS reader, and the wizard
 * tiles with their navigation. Flags such as --video, --vertical, --carousel, --check and
 * --offline are removed from a copied argument list before positions are read, so a flag may
 * appear anywhere. ImageFiles supplies the picture files for the grid and the carousel. The wizard
 * job keeps its step number in a local shared by the tile and navigation handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.UC.DI_UCBottomPanelControl;
using GaltaRio.UC.DI_UCCarouselImageControl;
using GaltaRio.UC.DI_UCDIImageEditorControl;
using GaltaRio.UC.DI_UCDIWizardControl;
using GaltaRio.UC.DI_UCImagesViewControl;
using GaltaRio.UC.DI_UCLiveUpdate;
using GaltaRio.UC.DI_UCRSSReader;
using GaltaRio.UC.DI_UCThumbnailViewerControl;

namespace GaltaRio.Example.Jobs
{
    /// <summary>Jobs of the images and media controls, the panels, the online browser, live update and the reader.</summary>
    public static class UcMediaJobs
    {
        /// <summary>
        /// Returns the full paths of the folder's files whose extension is .jpg, .jpeg, .png, .gif
        /// or .bmp in any letter case, sorted by path. Subfolders are not searched, and a folder
        /// with no such files gives an empty array.
        /// </summary>
        static string[] ImageFiles(string folder)
        {
            return Directory.GetFiles(folder).Where(f => new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }.Contains(Path.GetExtension(f).ToLower())).OrderBy(f => f).ToArray();
        }

        [Job("thumbnail", "ThumbnailViewerControl: one tile of FILE with TEXT ([--video] FILE [TEXT]; a movie goes through the media player stand-in)")]
        public static void Thumbnail(string[] args)
        {
            List<string> rest = new List<string>(args);
            // Remove drops the flag and reports whether it was there, so rest[0] is the file
            // whichever position --video had.
            bool video = rest.Remove("--video");
            ThumbnailViewerControl thumbnail = new ThumbnailViewerControl();
            // Without TEXT the caption is the file name without its extension; for pics/photo.jpg
            // it is "photo".
            thumbnail.LoadThumbnailViewerControl(rest[0], rest.Count > 1 ? rest[1] : Path.GetFileNameWithoutExtension(rest[0]), false,
                video ? ThumbnailViewerControl.ThumbnailType.Video : ThumbnailViewerControl.ThumbnailType.Image);
            thumbnail.ThumbnailViewer_Clicked += delegate { Console.WriteLine("clicked: " + thumbnail.ThumbnailImagePath); };
            thumbnail.ThumbnailViewer_ChkStateChanged += delegate(bool isChecked) { Console.WriteLine("checked: " + isChecked); };
            Form form = new Form { Text = "Thumbnail", Width = 300, Height = 260 };
            thumbnail.Location = new Point(20, 20);
            form.Controls.Add(thumbnail);
            Program.ShowForm(form);
        }

        [Job("images-view", "ImagesViewControl: the pictures of FOLDER as a grid of thumbnails; a click prints the file, Checked prints the ticked ones (FOLDER)")]
        public static void ImagesView(string[] args)
        {
            ImagesViewControl view = new ImagesViewControl();
            view.ImagesType = GaltaRio.Lib.DI_LibBAL.Controls.ImageTrayControl.ImageTrayType.Custom;
            view.ImageClicked += delegate(ThumbnailViewerControl sender, string file, string folder) { Console.WriteLine("clicked: " + file); };
            Button checkedButton = new Button { Text = "Checked", Dock = DockStyle.Bottom };
            // Only the file names of the checked items are printed, joined by commas.
            checkedButton.Click += delegate { Console.WriteLine("checked: " + string.Join(", ", view.GetCheckedItems().Select(Path.GetFileName))); };
            Form form = new Form { Text = "Images view", Width = 700, Height = 400 };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Controls.Add(checkedButton);
            // Only the folder's picture files, in path order, are handed to the grid.
            view.LoadControl(ImageFiles(args[0]).ToList());
            Program.ShowForm(form);
        }

        [Job("carousel", "CarouselImageControl: the pictures of FOLDER in a moving strip; a click prints its key and file (FOLDER [--vertical])")]
        public static void Carousel(string[] args)
        {
            List<string> rest = new List<string>(args);
            CarouselImageControl carousel = new CarouselImageControl();
            // With --vertical removed, rest[0] is the folder; without the flag the strip is
            // horizontal.
            carousel.OrientationType = rest.Remove("--vertical") ? ImageOrientationType.Vertical : ImageOrientationType.Horizontal;
            carousel.CarouselImages = new Dictionary<object, CarouselImageInfo>();
            // Keys are file names without extension. Two files that differ only by extension, such
            // as a.jpg and a.png, give the same key, and Dictionary.Add throws ArgumentException.
            foreach (string file in ImageFiles(rest[0]))
                carousel.CarouselImages.Add(Path.GetFileNameWithoutExtension(file), new CarouselImageInfo(file, Path.GetFileName(file)));
            carousel.ImageSize = new Size(55, 55);
            carousel.CarouselImageZoomSizeType = CarouselSizeType.Medium;
            carousel.ImageClicked += delegate(object key, string file) { Console.WriteLine("clicked: " + key + " " + file); };
            // LoadCarouselControl is called after the images, sizes and click handler are all set.
            carousel.LoadCarouselControl();
            Program.Show(carousel, "Carousel");
        }

        [Job("image-size", "ImageSizeDialog: size an image of WIDTH x HEIGHT by pixels or by percent; prints the size chosen (WIDTH HEIGHT)")]
        public static int ImageSize(string[] args)
        {
            ImageSizeDialog dialog = new ImageSizeDialog();
            // WIDTH and HEIGHT must be integers, or int.Parse throws. The dialog starts at the
            // original size, with a maximum of 2000 by 2000.
            dialog.OriginalSize = new Size(int.Parse(args[0]), int.Parse(args[1]));
            dialog.MaxImageSize = new Size(2000, 2000);
            dialog.ImageSize = dialog.OriginalSize;
            dialog.ResetImageClicked += delegate { Console.WriteLine("reset"); };
            DialogResult result = Program.ShowDialog(dialog);
            // The size is printed whatever the result, so after Cancel it shows whatever ImageSize
            // holds at that point.
            Console.WriteLine("size: " + dialog.ImageSize.Width + " x " + dialog.ImageSize.Height + " (" + result + ")");
            return 0;
        }
            [Job("bottom-panel", "BottomPanelControl (or BottomPanelControl2 with --carousel): the buttons of ADAPTATION.xml with the pictures of FOLDER/BottomPanel; a click prints the button ID (FOLDER [ADAPTATION.xml] [--carousel]; try tests/GaltaRio.Tests/Data/UC4/Adaptation)")]
        public static void BottomPanel(string[] args)
        {
            List<string> rest = new List<string>(args);
            bool carousel = rest.Remove("--carousel");
            // Without an explicit ADAPTATION.xml path, FOLDER/Adaptation.xml is loaded. FOLDER is
            // also passed to the panel below.
            Adaptation adaptation = Adaptation.Load(rest.Count > 1 ? rest[1] : Path.Combine(rest[0], "Adaptation.xml"));
            Form form = new Form { Text = "Bottom panel", Width = 700, Height = 200 };
            Label clicked = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            // The label is added first, so the later bottom-docked panel takes the bottom edge and
            // the label fills the space above it, showing the last clicked button ID.
            form.Controls.Add(clicked);
            // The two branches differ only in the panel class; both are loaded after being placed
            // on the form.
            if (carousel)
            {
                BottomPanelControl2 panel = new BottomPanelControl2 { Dock = DockStyle.Bottom };
                panel.ButtonClicked += delegate(string id) { clicked.Text = id; Console.WriteLine("clicked: " + id); };
                form.Controls.Add(panel);
                panel.LoadBottomPanelControl(rest[0], adaptation);
            }
            else
            {
                BottomPanelControl panel = new BottomPanelControl { Dock = DockStyle.Bottom };
                panel.ButtonClicked += delegate(string id) { clicked.Text = id; Console.WriteLine("clicked: " + id); };
                form.Controls.Add(panel);
                panel.LoadBottomPanelControl(rest[0], adaptation);
            }
            Program.ShowForm(form);
        }
            [Job("live-update", "LiveUpdateControl: checks the update host named by the service at URL for application DI (and adaptation Adapt) installed in APP, downloads into UPDATES (URL APP UPDATES [--check]; serve tests/GaltaRio.Tests/Data/UC4/LiveUpdate with python3 -m http.server 8765 --bind 127.0.0.1, URL http://127.0.0.1:8765/ftpinfo.xml)")]
        public static void LiveUpdate(string[] args)
        {
            List<string> rest = new List<string>(args);
            bool check = rest.Remove("--check");
            // The service URL is a static setting on DILiveUpdate, so it is set before the control
            // is made and loaded.
            GaltaRio.Lib.DI_LibBAL.Utility.DILiveUpdate.FTPInfoServiceURL = rest[0];
            LiveUpdateControl update = new LiveUpdateControl();
            update.Adaptation = "Adapt";
            // APP and UPDATES are made absolute against the current directory, and the system temp
            // folder is passed as the last path.
            update.LiveUpdateControl_Load("DI", Path.GetFullPath(rest[1]), Path.GetFullPath(rest[2]), Path.GetTempPath());
            // On download, the names of all files under UPDATES, including subfolders, are
            // printed, skipping any path that contains "--LOG--".
            update.UpdateDownloaded += delegate { Console.WriteLine("downloaded: " + string.Join(", ", Directory.GetFiles(rest[2], "*", SearchOption.AllDirectories).Where(f => !f.Contains("--LOG--")).Select(Path.GetFileName))); };
            Form form = new Form { Text = "Live update", Width = 300, Height = 120 };
            update.Location = new Point(20, 20);
            form.Controls.Add(update);
            // With --check the job starts a check when the form is first shown; without it the job
            // starts none itself.
            if (check)
                form.Shown += delegate { update.CheckForUpdates(); };
            Program.ShowForm(form);
        }
            [Job("rss", "RSSReaderControl: the feeds NAME=URL in tabs, five items a page, local copies in FOLDER; a click on a title prints the item, Add adds a feed (FOLDER NAME=URL... [--offline]; serve tests/GaltaRio.Tests/Data/UC4 with python3 -m http.server 8765 --bind 127.0.0.1, feed http://127.0.0.1:8765/feed.xml)")]
        public static void Rss(string[] args)
        {
            List<string> rest = new List<string>(args);
            bool offline = rest.Remove("--offline");
            // Each NAME=URL argument after FOLDER is split at its first '=', so any later '='
            // stays in the URL; "news=feed?a=1" gives name "news" and URL "feed?a=1". An argument
            // with no '=' makes IndexOf return -1, and Substring then throws.
            System.Collections.ArrayList feeds = new System.Collections.ArrayList();
            foreach (string feed in rest.Skip(1))
                feeds.Add(new RSSFeedsInfo(feed.Substring(0, feed.IndexOf('=')), feed.Substring(feed.IndexOf('=') + 1)));
            // The local-copy folder is created if it is missing; CreateDirectory does nothing when
            // it already exists.
            Directory.CreateDirectory(rest[0]);
            RSSReaderControl reader = new RSSReaderControl();
            reader.RSSItemClicked += delegate(RssItem item, string url, string name) { Console.WriteLine("item: " + item.Title + " | " + item.pubDate + " | " + item.Link + " (" + name + ")"); };
            reader.RSSFeedAdded += delegate(string url, string name) { Console.WriteLine("added: " + name + " " + url); };
            reader.RSSFeedRemoved += delegate(string name) { Console.WriteLine("removed: " + name); };
            Form form = new Form { Text = "RSS reader", Width = 360, Height = 440 };
            reader.Dock = DockStyle.Fill;
            form.Controls.Add(reader);
            // The reader is loaded only when the form is first shown, with the folder, the parsed
            // feeds and the offline flag.
            form.Shown += delegate { reader.RSSReaderControl_Load(rest[0], feeds, offline); };
            Program.ShowForm(form);
        }
            [Job("wizard-panels", "DIWizardPanel tiles of the TYPEs given (Indicator Area TimePeriod Source Share Data ...) and DIWizardNavigation, with the pictures of FOLDER; prints the tile, link, sources and navigation events; a tile click goes to its step, then Next/Back walk the tiles (FOLDER TYPE...; try tests/GaltaRio.Tests/Data/UC4/Adaptation/Wizard Indicator Area Share)")]
        public static void WizardPanels(string[] args)
        {
            List<DIWizardPanel> tiles = new List<DIWizardPanel>();
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            DIWizardNavigation navigation = new DIWizardNavigation { Dock = DockStyle.Bottom };
            // Step 0 is the start (no tile chosen: the navigation ignores Next there); a tile click takes the
            // wizard to that tile's step, 1 to the number of tiles, the last being the summary.
            int current = 0;
            // Because args[0] is the folder, args[current] is the TYPE of the tile at that step.
            // For example, with three tiles, steps 1 and 2 are middle steps and step 3 is the
            // summary.
            Action show = delegate
            {
                navigation.IsHistoryAvailable = current > 0;
                navigation.WizardType = current == 0 ? GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizard.DIDataWizardType.StartWizard
                    : current == tiles.Count ? GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizard.DIDataWizardType.Summary
                    : GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizard.DIDataWizardType.MiddleOfWizard;
                Console.WriteLine("step: " + current + " " + navigation.WizardType + (current > 0 ? " " + args[current] : ""));
            };
            // One tile is made per TYPE after FOLDER. Enum.Parse is case-sensitive here, so each
            // name must match a PanelType member exactly or it throws.
            foreach (string type in args.Skip(1))
            {
                // All tiles share the same link caption and image file names; only Type and
                // Caption change.
                GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizardPanel tile = new GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizardPanel
                {
                    Type = (GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizardPanel.PanelType)Enum.Parse(typeof(GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizardPanel.PanelType), type),
                    Caption = type, StatusCaption = "", LinkCaption = "More", BGImageNormal = "panel_normal.png", BGImageHover = "panel_hover.png", BGImageSelected = "panel_selected.png",
                    IconNormal = "icon_normal.png", IconHover = "icon_hover.png", IconSelected = "icon_selected.png", LinkIconNormal = "link_normal.png"
                };
                DIWizardPanel panel = new DIWizardPanel { Width = 500 };
                panel.LoadDIWizardPanel(args[0], tile);
                // step is a fresh local in each loop pass, so each handler keeps its own tile's
                // number; the second tile always goes to step 2.
                int step = tiles.Count + 1;
                panel.SelectedPanelEvent += t => { Console.WriteLine("tile: " + t); current = step; show(); };
                panel.SelectedLinkEvent += t => Console.WriteLine("link: " + t);
                panel.RecommondedSourcesCheckedChangedEvent += (t, on) => Console.WriteLine("recommended sources: " + t + " " + on);
                tiles.Add(panel);
                flow.Controls.Add(panel);
            }
            navigation.LoadDIWizardNavigation(args[0], null);
            // Next stops at the summary step and Back at step 0. Each then refreshes the
            // navigation through show.
            navigation.NextNavigationEvent += delegate { current = Math.Min(current + 1, tiles.Count); show(); };
            navigation.BackNavigationEvent += delegate { current = Math.Max(current - 1, 0); show(); };
            navigation.ResetNavigationEvent += delegate { current = 0; show(); };
            // Exit ends the whole application, not just this form.
            navigation.ExitWizardEvent += delegate { Console.WriteLine("exit"); Application.Exit(); };
            Form form = new Form { Text = "Wizard panels", Width = 560, Height = 600 };
            form.Controls.Add(flow);
            form.Controls.Add(navigation);
            // show runs once before the form appears, so the navigation starts in the start state
            // at step 0.
            show();
            Program.ShowForm(form);
        }
    }
}
