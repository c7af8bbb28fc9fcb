/*
 * Shows RSS feeds as tabs, one tab per feed, with five items per page and previous and next
 * buttons. A host calls RSSReaderControl_Load with a cache folder and a list of RSSFeedsInfo
 * entries. Refresh then starts a thread that hands StartLoadingProcess to the UI thread, which
 * deletes stale cache files, rebuilds the tabs and calls AddFeed for each feed. AddFeed downloads
 * or reuses a local FeedsN.xml, LoadRSSFeeds parses it into a list kept in the tab's Tag, and
 * SetRSSNewsItems draws one page of that list into a panel whose Tag holds the page number. Item
 * clicks, added feeds and removed tabs are reported through events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCRTLControl;
using System.Threading;

namespace GaltaRio.UC.DI_UCRSSReader
{
    /// <summary>
    /// A tab page's Name is the feed URL and its Tag is that feed's List&lt;RssItem&gt;. The first
    /// control on a tab is the paging panel, and that panel's Tag holds the page number as an int.
    /// </summary>
    public class RSSReaderControl : UserControl
    {
        #region Class Members

        private IContainer components = null;
        
        /// <summary>
        /// Thread to Load all RSS Feeds
        /// </summary>
        private Thread ThreadLoadRSSTabs = null;
        /// <summary>
        /// Stays empty when the folder passed to RSSReaderControl_Load does not exist, so
        /// Path.Combine then yields a bare file name such as "Feeds1.xml", resolved against the
        /// current directory.
        /// </summary>
        private string RSSFeedsFolder = string.Empty;
        private string RSSFeedsLocalFile = string.Empty;
        /// <summary>
        /// Each element is cast to RSSFeedsInfo when loading. Feeds that fail to load are removed
        /// from it at the end of StartLoadingProcess.
        /// </summary>
        private ArrayList GeneralFeeds = new ArrayList();
        /// <summary>
        /// Current page number, kept in step with the Tag of the panel being paged. SetRSSNewsItems
        /// resets it to 1 when the page runs past the end.
        /// </summary>
        private int PageNumber = 0;
        private List<RssItem> DIRSSItems = new List<RssItem>();
        /// <summary>
        /// Refers to the list created by the most recent AddFeed call. Each tab keeps its own list
        /// in its Tag.
        /// </summary>
        private List<RssItem> GeneralRSSItems = new List<RssItem>();
        /// <summary>
        /// Set by a right click on a tab, or on its panel, and read by the Remove menu item.
        /// </summary>
        private TabPage RSSTabToDelete = null;
        private TabPage rssTabPage = null;
        /// <summary>
        /// When true, AddFeed reuses an existing cached file instead of downloading.
        /// btnAddFeed_Click clears it for the duration of its own AddFeed call.
        /// </summary>
        private bool WorkOffline = false;
        /// <summary>
        /// Becomes true only after StartLoadingProcess finishes its loop without an exception.
        /// ClearRSS sets it back to false.
        /// </summary>
        private bool _IsRssLoaded = false;

        #region User defined delegates

        /// <summary>
        /// Raised with the clicked RssItem, the selected tab's Name (the feed URL) and its Text
        /// (the feed name).
        /// </summary>
        public event RSSItemClickedDelegate RSSItemClicked;
        /// <summary>
        /// Raised with the URL and name after a feed added through the Add button loads at least
        /// one item.
        /// </summary>
        public event RSSFeedAddedDelegate RSSFeedAdded;
        /// <summary>
        /// Raised with the removed tab's Text, which is the feed name and not the URL.
        /// </summary>
        public event RSSFeedRemovedDelegate RSSFeedRemoved;

        #endregion User defined delegates

        #endregion Class Members

        #region Constructors

        public RSSReaderControl()
        {
            InitializeComponent();
            // This property is static, so the setting applies to every control in the process, not
            // only this one.
            Control.CheckForIllegalCrossThreadCalls = false;
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// False until a full load pass completes, and false again after ClearRSS.
        /// </summary>
        public bool IsRSSLoaded
        {
            get
            {
                return _IsRssLoaded;
            }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Method load RSS feeds and shows to user
        /// </summary>
        /// <param name="rssFeedsFolderPath">Path of folder where RSS feed local copy will be stored </param>
        /// <param name="generalRSSURLs">Arraylist containing RSS URL's</param>
        public void RSSReaderControl_Load(string rssFeedsFolderPath, ArrayList generalRSSURLs,bool workOffline)
        {
            // A missing folder is ignored and the previous RSSFeedsFolder value is kept.
            if (Directory.Exists(rssFeedsFolderPath))
            {
                RSSFeedsFolder = rssFeedsFolderPath;                
            }
            // The host's list is copied, so removing failed feeds later does not change the
            // caller's ArrayList.
            GeneralFeeds = new ArrayList();
            GeneralFeeds.AddRange(generalRSSURLs);
            WorkOffline = workOffline;
            SetControlSettings();
            // Loading happens through Refresh, so the tabs are not yet built when this method
            // returns.
            Refresh(WorkOffline);
        }
        /// <summary>
        /// Method Refresh RSS feeds and shows to user
        /// </summary>
        /// <param name="workOffline">True to use local copies of RSS feeds where available</param>
        public void Refresh(bool workOffline)
        {
            WorkOffline = workOffline;
            // Any thread from an earlier Refresh is aborted first, and errors from the abort are
            // only printed to debug output.
            if (ThreadLoadRSSTabs != null)
            {
                try
                {
                    ThreadLoadRSSTabs.Abort();
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            ThreadLoadRSSTabs = new Thread(new ThreadStart(ThreadProc));
            // The thread does little work of its own. ThreadProc immediately invokes the real
            // loading onto the UI thread.
            ThreadLoadRSSTabs.Priority = ThreadPriority.Lowest;
            ThreadLoadRSSTabs.Start();
        }
        /// <summary>
        /// Clears RSS from control
        /// </summary>
        public void ClearRSS()
        {
            // Removes the tabs but leaves GeneralFeeds and the cached files, so a later Refresh
            // rebuilds the same feeds.
            tabRss.TabPages.Clear();
            _IsRssLoaded = false;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Start the thread to load RSS feeds in tabs
        /// </summary>
        private void ThreadProc()
        {
            // Invoke blocks this thread until StartLoadingProcess finishes on the UI thread, where
            // the tab and panel controls are created. Invoke needs the control's handle to exist.
            this.Invoke(new MethodInvoker(StartLoadingProcess));
        }

        /// <summary>
        /// This method is thread procedure to load RSS feeds in tabs
        /// </summary>
        private void StartLoadingProcess()
        {
            bool result=false;
            ArrayList RemovedRSSFeeds = new ArrayList();
            try
            {
              
                //loading new feeds set
                
                ClearRssEntries();

                tabRss.TabPages.Clear();
                foreach (RSSFeedsInfo feedInfo in GeneralFeeds)
                {
                  
                    if (!string.IsNullOrEmpty(feedInfo.FeedURL))
                    {
                        // The file number follows the count of tabs actually added, so a failed
                        // feed frees its number for the next feed. Example: with feeds A, B and C,
                        // if B fails, A uses Feeds1.xml, B tries Feeds2.xml, and C then also uses
                        // Feeds2.xml.
                        int length = tabRss.TabPages.Count + 1;
                        result = AddFeed(feedInfo.FeedURL, "Feeds" + length + ".xml", feedInfo.FeedName);
                        if (!result)
                        {
                            RemovedRSSFeeds.Add(feedInfo);
                        }
                    }
                }

                // Failed feeds are collected first and removed here, because removing from
                // GeneralFeeds inside the foreach above would invalidate its enumerator.
                foreach (object rssFeed in RemovedRSSFeeds)
                {
                    GeneralFeeds.Remove((RSSFeedsInfo)rssFeed);
                }
                _IsRssLoaded = true;
            }
            catch (Exception ex)
            {
                // An exception, such as an element that is not an RSSFeedsInfo, stops the loop and
                // leaves _IsRssLoaded unchanged.
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// This method downloads feeds from given URL to 
        /// local file name provided.
        /// </summary>
        /// <param name="feedsURL">URL of RSS feeds URL</param>
        /// <param name="localFileName">local file path with name where downloaded feeds are stored</param>
        private bool DownloadFeeds(string feedsURL, string localFileName)
        {
            bool result = false;
            WebClient serverFile = new WebClient();
            try
            {
                //Checking if file is already exists then delete it and 
                //download new file
                if (File.Exists(localFileName))
                {
                    File.Delete(localFileName);
                }
                // An empty URL returns false, after any existing file has already been deleted.
                if (!string.IsNullOrEmpty(feedsURL))
                {

                    serverFile.DownloadFile(feedsURL, localFileName);
                    result = true;

                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as ApplicationException carrying only the message.
                // AddFeed catches it and reports the feed as not added.
                throw new ApplicationException(ex.Message);
            }
            finally
            {
                serverFile.Dispose();
            }
            return result;
        }

        /// <summary>
        /// This method loads RSS feeds from specific file  
        /// and add it to a tab
        /// </summary>
        /// <param name="rssFeedsLocalFile">RSS local copy file path </param>
        /// <param name="rssTabPage">Tab page to show RSS</param>
        private void LoadRSSFeeds(string rssFeedsLocalFile, TabPage rssTabPage, List<RssItem> RSSItemsList)
        {
            XmlTextReader textReader = null;
            XmlDocument myXmlDoc = null;
            XmlNode rssNode = null;
            XmlNode rssChannel = null;
            XmlNode rssItem = null;
            RTLPanel rssPanel = new RTLPanel();
            try
            {
                if (File.Exists(rssFeedsLocalFile))
                {
                    RSSItemsList.Clear();
                    this.Cursor = Cursors.WaitCursor;
                    textReader = new XmlTextReader(rssFeedsLocalFile);
                    // Setting the resolvers to null stops the reader and the document from
                    // fetching external DTDs or entities that the feed file references.
                    textReader.XmlResolver = null;
                    myXmlDoc = new XmlDocument();
                    myXmlDoc.XmlResolver = null;
                    myXmlDoc.Load(textReader);

                    RssItem objRssItem;

                    // If there are several matches, the last "rss" child wins. If there is none,
                    // rssNode stays null, the next loop throws, and the catch empties the list.
                    for (int i = 0; i < myXmlDoc.ChildNodes.Count; i++)
                    {
                        if (myXmlDoc.ChildNodes[i].Name == "rss")
                        {
                            rssNode = myXmlDoc.ChildNodes[i];
                        }
                    }

                    for (int i = 0; i < rssNode.ChildNodes.Count; i++)
                    {
                        if (rssNode.ChildNodes[i].Name == "channel")
                        {
                            rssChannel = rssNode.ChildNodes[i];
                        }
                    }

                    // Only direct "item" children of the channel are read. Other channel elements
                    // are ignored.
                    for (int i = 0; i < rssChannel.ChildNodes.Count; i++)
                    {
                        if (rssChannel.ChildNodes[i].Name == "item")
                        {
                            rssItem = rssChannel.ChildNodes[i];

                            objRssItem = new RssItem();

                            // An item missing title, description, link or pubDate throws here.
                            // The catch below empties RSSItemsList, so the feed counts as not
                            // loaded.
                            objRssItem.Title = rssItem["title"].InnerText.Trim();
                            objRssItem.Description = rssItem["description"].InnerText.Trim();
                            objRssItem.Link = rssItem["link"].InnerText.Trim();
                            objRssItem.pubDate = rssItem["pubDate"].InnerText.Trim();
                            // The thumbnail is optional. A missing element or url attribute
                            // throws, and the catch turns that into an empty string instead of
                            // failing the feed.
                            try
                            {
                                objRssItem.Thumbnail = rssItem["media:thumbnail"].Attributes["url"].Value.Trim();
                            }
                            catch (Exception)
                            {
                                objRssItem.Thumbnail = "";
                            }
                            RSSItemsList.Add(objRssItem);
                        }
                    }

                    rssPanel.AutoScroll = true;
                    rssPanel.BackColor = Color.White;
                    rssPanel.Dock = DockStyle.Fill;
                    rssPanel.Location = new System.Drawing.Point(0, 0);
                    // The name is built by string concatenation, so with 3 tabs it becomes
                    // "rssPanel31".
                    rssPanel.Name = "rssPanel" + tabRss.TabCount + 1;
                    rssPanel.Size = new System.Drawing.Size(324, 342);
                    rssTabPage.Controls.Add(rssPanel);
                    // Forwards the click with the tab page as sender, so a right click on the
                    // panel, which covers the whole tab, still opens the Remove menu for that tab.
                    rssPanel.MouseClick += delegate(object s, MouseEventArgs me) { rssTabPage_MouseClick(rssTabPage, me); };

                    // Each newly loaded feed starts on page 1. The panel's Tag keeps the page for
                    // that tab from here on.
                    PageNumber = 1;
                    rssPanel.Tag = PageNumber;

                    SetRSSNewsItems(PageNumber, rssPanel, RSSItemsList);
                    this.Cursor = Cursors.Default;
                    
                }
            }
            catch (Exception)
            {
                RSSItemsList.Clear();
            }
            finally
            {
                if (textReader != null)
                {
                    textReader.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void SetRSSNewsItems(int pageNumber, RTLPanel rssPanel, List<RssItem> RSSItemsList)
        {
            try
            {
                // Pages hold 5 items. Example: page 3 gives fromIndex 10, so a 12-item list shows
                // items 10 and 11.
                int fromIndex = (pageNumber - 1) * 5;

                if (RSSItemsList.Count > 0)
                {
                    // Paging past the end wraps to page 1. Example: with 12 items, page 4 gives
                    // fromIndex 15, which is greater than 11, so page 1 is drawn and both
                    // PageNumber and the panel's Tag are reset.
                    if (fromIndex > RSSItemsList.Count - 1)
                    {
                        fromIndex = 0;
                        PageNumber = 1;
                        rssPanel.Tag = PageNumber;
                    }
                    // An empty list leaves the panel's current contents as they are. Any exception
                    // in this method is swallowed.
                    rssPanel.Controls.Clear();
                    for (int i = fromIndex; i < fromIndex + 5; i++)
                    {
                        if (i > RSSItemsList.Count - 1)
                        {
                            break;
                        }
                        AddRssItemInPanel(rssPanel, i, RSSItemsList[i]);
                    }
                }
            }
            catch
            {

            }        
        }

        private void AddRssItemInPanel(RTLPanel rssPanel, int rssItemIndex, RssItem item)
        {
            RTLPanel pnlFeedItems=null;
            RTLPanel pnlSpacer=null;
            LinkLabel lblTitle = null;
            Label lblDesc = null;
            Color LinkForeClr = ColorTranslator.FromHtml("#0C819F");
            
            // Items with an empty title or description are skipped but still use up a slot, so a
            // page can show fewer than five entries.
            if (rssPanel != null && !string.IsNullOrEmpty(item.Title) && !string.IsNullOrEmpty(item.Description))
            {
                pnlFeedItems = new RTLPanel();
                lblTitle = new LinkLabel();
                lblDesc = new Label();
                pnlSpacer = new RTLPanel();

                // Docking processes controls from the back of the z-order, so the title, added
                // last, docks at the top, then the description, with the spacer at the bottom.
                pnlFeedItems.Controls.Add(pnlSpacer);
                pnlFeedItems.Controls.Add(lblDesc);
                pnlFeedItems.Controls.Add(lblTitle);

                lblTitle.Name = "lblTitle" + rssItemIndex.ToString();
                lblTitle.Text = item.Title;
                lblTitle.LinkBehavior = LinkBehavior.NeverUnderline;
                // The link data carries the item's URL. The click handler looks items up by title
                // text, not by this link.
                lblTitle.Links.Add(0, lblTitle.Width, item.Link);
                lblTitle.Font = new Font("Arial", 8, FontStyle.Bold);
                lblTitle.Height = 13;
                lblTitle.AutoSize = false;
                lblTitle.ForeColor = LinkForeClr;
                lblTitle.LinkColor = LinkForeClr;
                // Clicking a title raises RSSItemClicked through lstRSSItems_MouseClick.
                lblTitle.MouseClick += lstRSSItems_MouseClick;
                lblTitle.BackColor = System.Drawing.Color.Transparent;
                lblTitle.Dock = DockStyle.Top;

                lblDesc.Name = "lblDescription"+ rssItemIndex.ToString();
                lblDesc.Text = item.Description;
                lblDesc.AutoSize = false;
                lblDesc.Height = 12;
                lblDesc.Font = new Font("Arial", 7, FontStyle.Regular);
                lblDesc.AutoEllipsis = true;
                lblDesc.BackColor = System.Drawing.Color.Transparent;
                lblDesc.Dock = DockStyle.Top;
                pnlSpacer.Height = 8;
                pnlSpacer.BackColor = System.Drawing.Color.Transparent;
                pnlSpacer.Dock = DockStyle.Top;

                pnlFeedItems.Name = "pnlFeedItem"+ rssItemIndex.ToString();
                pnlFeedItems.Width = rssPanel.Width - 7;
                // Height is 12 + 13 + 8 = 33 pixels per item.
                pnlFeedItems.Height = lblDesc.Height + lblTitle.Height + pnlSpacer.Height;
                pnlFeedItems.BackColor = System.Drawing.Color.Transparent;
                pnlFeedItems.Left = 3;
                pnlFeedItems.Dock = DockStyle.Top;
                rssPanel.Controls.Add(pnlFeedItems);
                // Bringing each new item to the front makes it dock after the earlier ones, so the
                // items appear top to bottom in list order.
                pnlFeedItems.BringToFront();
            }
        }

        /// <summary>
        /// This method to clear temp RSS entries
        /// which are not in xml file
        /// </summary>
        private void ClearRssEntries()
        {

            bool found = false;
            string fileName = string.Empty;

            // Tab i is assumed to use Feeds{i+1}.xml, which matches the numbering AddFeed uses
            // when tabs are added in order. Example: the second tab, i = 1, maps to Feeds2.xml.
            for (int i = 0; i < tabRss.TabPages.Count; i++)
            {
                found=false;
                foreach (RSSFeedsInfo rssInfo in GeneralFeeds)
                {
                    // The comparison ignores case, so a feed URL that differs only in letter case
                    // from the tab name still keeps its cache file.
                    if (rssInfo.FeedURL.ToLower() == tabRss.TabPages[i].Name.ToLower())
                    {
                        found = true;
                        break;
                    }
                }
                if(!found)
                {
                    try
                    {
                        fileName = System.IO.Path.Combine(RSSFeedsFolder, "Feeds" + (i + 1) + ".xml");
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        #region Events

        /// <summary>
        /// This method fires event to show RSS item in a modal form.
        /// </summary>
        /// <param name="sender">Label sender</param>
        private void lstRSSItems_MouseClick(object sender, MouseEventArgs e)
        {
            string info = string.Empty;
            string title = string.Empty;
            string link = string.Empty;
            string pubDate = string.Empty;
            if (sender != null)
            {

                // The sender must be a LinkLabel. The item is found by matching its text against
                // titles in the selected tab's list.
                if (((LinkLabel)sender).Links.Count > 0)
                {
                    info = ((LinkLabel)sender).Text;
                    if (RSSItemClicked != null)
                    {
                        // If several items share a title, the first one wins. If none matches, an
                        // empty RssItem is sent.
                        RSSItemClicked(GetRSSInfoByTitle((List<RssItem>)tabRss.SelectedTab.Tag, info), tabRss.SelectedTab.Name, tabRss.SelectedTab.Text);
                    }
                }
            }
           
        }
        /// <summary>
        /// This method fetches next page of RSS feeds
        /// </summary>
        /// <param name="sender">Button Next</param>
        /// <param name="e">EventArgs</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            List<RssItem> RSSItemsList=null;
            RTLPanel rssPanel=null;

            if (tabRss.TabCount > 0)
            {
                if (tabRss.SelectedTab.Tag != null)
                {
                    RSSItemsList = (List<RssItem>)tabRss.SelectedTab.Tag;
                    if (RSSItemsList.Count > 0)
                    {
                        // Relies on the paging panel being the tab's first control and its Tag
                        // holding an int page number.
                        rssPanel = (RTLPanel)tabRss.SelectedTab.Controls[0];
                        // Going past the last page is handled by SetRSSNewsItems, which wraps back
                        // to page 1.
                        rssPanel.Tag = (int)rssPanel.Tag + 1;
                        PageNumber = (int)rssPanel.Tag;
                        SetRSSNewsItems(PageNumber, rssPanel, RSSItemsList);
                    }
                }
            }
        }
        /// <summary>
        /// This method fetches previous page of RSS feeds
        /// </summary>
        /// <param name="sender">Button Previous</param>
        /// <param name="e">EventArgs</param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            List<RssItem> RSSItemsList=null;
            RTLPanel rssPanel = null;

            if (tabRss.TabCount > 0)
            {
                if (tabRss.SelectedTab.Tag != null)
                {
                    RSSItemsList = (List<RssItem>)tabRss.SelectedTab.Tag;
                    if (RSSItemsList.Count > 0)
                    {
                        rssPanel = (RTLPanel)tabRss.SelectedTab.Controls[0];

                        rssPanel.Tag = PageNumber = (int)rssPanel.Tag - 1;

                        if (string.IsNullOrEmpty(PageNumber.ToString()) || PageNumber < 1)
                        {
                            decimal pageCount;
                            pageCount = (Convert.ToDecimal(RSSItemsList.Count) / Convert.ToDecimal(5));
                            // Going below page 1 wraps to the last page. Example: 12 items gives
                            // 12 / 5 = 2.4, and the ceiling of that is page 3.
                            rssPanel.Tag = PageNumber = Convert.ToInt32(Math.Ceiling(pageCount));
                        }
                        SetRSSNewsItems(PageNumber, rssPanel, RSSItemsList);
                    }
                }
            }
        }

        /// <summary>
        /// This returns RSS Item Info of a RSS Item according to the title
        /// </summary>
        /// <param name="list">List of RSS Item</param>
        /// <param name="title">RSS Item Title</param>
        /// <returns>RSS Item Info</returns>
        private RssItem GetRSSInfoByTitle(List<RssItem> list, string title)
        {
            // A new, empty RssItem is returned when the list is null, empty, or has no title that
            // matches ignoring case.
            RssItem objRSSItem = new RssItem();
            
            if (list != null && list.Count > 0)
            {
                foreach (RssItem rssItem in list)
                {
                    if (rssItem.Title.ToLower() == title.ToLower())
                    {
                        objRSSItem = rssItem;
                        break;
                    }
                }
            }
            
            return objRSSItem;
        }

        /// <summary>
        /// This method store current tab index on tag property of RSSReaderControl
        /// </summary>
        /// <param name="sender">RSSReaderControl</param>
        /// <param name="e">EventArgs</param>
        private void RSSReaderControl_TabIndexChanged(object sender, EventArgs e)
        {
            PageNumber = (int)tabRss.SelectedTab.Tag;
        }

        /// <summary>
        /// This method will show a modal form in which user can Add feed
        /// By given name and URL
        /// </summary>
        /// <param name="sender">Button Add Feed</param>
        /// <param name="e">EventArgs</param>
        private void btnAddFeed_Click(object sender, EventArgs e)
        {
            // The feed is added only when both fields are filled in and no tab is already keyed by
            // that URL.
            bool resultRSSFile = false;
            frmAddFeed frm = new frmAddFeed();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(frm.FeedName) && !string.IsNullOrEmpty(frm.FeedURL))
                {
                    if (!tabRss.TabPages.ContainsKey(frm.FeedURL))
                    {
                        // The new file number follows the current tab count, the same scheme
                        // StartLoadingProcess uses.
                        int length = tabRss.TabPages.Count + 1;
                        bool workOffline = WorkOffline;
                        // Offline mode is switched off so a newly added feed is always downloaded,
                        // and the earlier value is restored afterwards.
                        WorkOffline = false;
                        // The feed becomes a tab but is not put into GeneralFeeds, so a later
                        // Refresh, which rebuilds the tabs from GeneralFeeds, will not include it
                        // unless the host supplies it again.
                        resultRSSFile = AddFeed(frm.FeedURL, "Feeds" + length + ".xml", frm.FeedName);
                        if (RSSFeedAdded != null && resultRSSFile == true)
                        {
                            RSSFeedAdded(frm.FeedURL, frm.FeedName);
                        }
                        WorkOffline = workOffline;
                    }
                }
            }
            frm.Dispose();
        }

        private bool AddFeed(string feedsURL, string feedLocalFileName, string feedTitle)
        {
            bool resultRSSFile=false;

            string feedFilename=System.IO.Path.Combine(RSSFeedsFolder, feedLocalFileName);
            bool isDownloaded = false;
            try
            {
                // Offline mode uses the cached file only if it exists. Otherwise it falls through
                // to a download just as online mode does.
                if (WorkOffline&&File.Exists(feedFilename))
                {
                    isDownloaded = true;
                }
                else
                {
                    isDownloaded = DownloadFeeds(feedsURL,feedFilename);
                }

                if (isDownloaded&& File.Exists(feedFilename))
                {
                    rssTabPage = new TabPage();
                    // The URL is the tab's key. It is looked up again on the next lines and used
                    // for duplicate checks and cache cleanup.
                    rssTabPage.Name = feedsURL;
                    rssTabPage.Text = feedTitle;
                    rssTabPage.MouseClick += new MouseEventHandler(rssTabPage_MouseClick);
                    tabRss.TabPages.Add(rssTabPage);
                    GeneralRSSItems = new List<RssItem>();
                    // The tab is given an empty list first, and LoadRSSFeeds fills that same list
                    // instance in place.
                    tabRss.TabPages[feedsURL].Tag = GeneralRSSItems;
                    LoadRSSFeeds(feedFilename, tabRss.TabPages[feedsURL], GeneralRSSItems);
                    // A file that parsed to no items, including one that failed to parse, shows an
                    // invalid-format message, removes the tab and returns false.
                    if (GeneralRSSItems.Count == 0)
                    {
                        GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(UC.DI_UCMessageBoxControl.DIMessage.INVALID_FILE_FORMAT, GaltaRio.UC.DI_UCMessageBoxControl.Msg_IconType.INFORMATION, GaltaRio.UC.DI_UCMessageBoxControl.Msg_ButtonType.OK);
                        tabRss.TabPages.Remove(rssTabPage);
                    }
                    else
                    {
                        resultRSSFile = true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return resultRSSFile;
        }

        /// <summary>
        /// This method shows context menu to the RSS tab page on right click
        /// where the Remove option removes the tab
        /// </summary>
        /// <param name="sender">TabPage</param>
        /// <param name="e">MouseEventArgs</param>
        private void rssTabPage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                RSSTabToDelete = ((TabPage)sender);
                // The menu is placed at the click point relative to the tab page.
                contextMenuStrip1.Show(((TabPage)sender), new Point(e.X, e.Y));

            }
        }
        /// <summary>
        /// Remove RSS tabpage
        /// </summary>
        /// <param name="sender">ContextMenu Item Remove</param>
        /// <param name="e">EventArgs</param>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RSSTabToDelete != null)
            {
                // Only the tab is removed. GeneralFeeds and the cached file are left alone, and
                // the host learns of the removal through RSSFeedRemoved.
                tabRss.TabPages.Remove(RSSTabToDelete);
                if (RSSFeedRemoved != null)
                {
                    RSSFeedRemoved(RSSTabToDelete.Text);
                }
            }
        }

        #endregion Events

        /// <summary>
        /// This method sets th labels of control Texts, ToolTip
        /// and so forth
        /// </summary>
        private void SetControlSettings()
        {
            try
            {
                // A new ToolTip is created on each call. Errors from the language lookup are
                // swallowed, which leaves the buttons without tooltips.
                ToolTip tt = new ToolTip();
                tt.SetToolTip(btnNext, DILanguage.GetLanguageString("NEXT"));
                tt.SetToolTip(btnPrevious, DILanguage.GetLanguageString("PREVIOUS"));
                tt.SetToolTip(btnAddFeed, DILanguage.GetLanguageString("ADD"));
             }
            catch
            {

            }
        }

        #endregion Private Methods




        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RSSReaderControl));
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabRss = new GaltaRio.UC.DI_UCRTLControl.RTLTabControl();
            this.pnlBottom = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnAddFeed = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            //
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(23, 2);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(19, 19);
            this.btnNext.TabIndex = 3;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrevious.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPrevious.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnPrevious.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Location = new System.Drawing.Point(4, 2);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(19, 19);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(330, 348);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // tabRss
            // 
            this.tabRss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRss.Location = new System.Drawing.Point(0, 0);
            this.tabRss.Name = "tabRss";
            this.tabRss.SelectedIndex = 0;
            this.tabRss.Size = new System.Drawing.Size(338, 374);
            this.tabRss.TabIndex = 0;
            this.tabRss.TabIndexChanged += new System.EventHandler(this.RSSReaderControl_TabIndexChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnAddFeed);
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Controls.Add(this.btnPrevious);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 374);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(338, 23);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnAddFeed
            // 
            this.btnAddFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFeed.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnAddFeed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnAddFeed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnAddFeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddFeed.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFeed.Image")));
            this.btnAddFeed.Location = new System.Drawing.Point(315, 1);
            this.btnAddFeed.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddFeed.Name = "btnAddFeed";
            this.btnAddFeed.Size = new System.Drawing.Size(19, 20);
            this.btnAddFeed.TabIndex = 4;
            this.btnAddFeed.UseVisualStyleBackColor = false;
            this.btnAddFeed.Click += new System.EventHandler(this.btnAddFeed_Click);
            // 
            // RSSReaderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabRss);
            this.Controls.Add(this.pnlBottom);
            this.Name = "RSSReaderControl";
            this.Size = new System.Drawing.Size(338, 397);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlBottom;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        /// <summary>
        /// Tabs are added and removed at run time by AddFeed, ClearRSS and the Remove menu item.
        /// Each added tab's Name is the feed URL.
        /// </summary>
        private GaltaRio.UC.DI_UCRTLControl.RTLTabControl tabRss;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Button btnAddFeed;

        #endregion
    }
}
