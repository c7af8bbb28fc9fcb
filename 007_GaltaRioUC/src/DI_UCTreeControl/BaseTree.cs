using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;

using GaltaRio.Lib.DI_LibBAL.Controls.TreeSelectionBAL;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;

namespace GaltaRio.UC.DI_UCTreeControl
{
    /// <summary>
    /// Abstract Class Implementing 
    /// </summary>
    public abstract class BaseTree
    {
        #region Non-Abstract Members

        #region Declaration      

        #region Protected Members

        private AreaTreeSortType _AreaTreeSortingType = AreaTreeSortType.Sequence;
        protected bool _ShowAssociatedIcons = false;

        /// <summary>Values Selection/Fill using NUnit</summary>        
        protected int _SelectedNID = 0;
        protected string _SelectedGID = string.Empty;
        protected string _SelectedID = string.Empty;
        protected string _SelectedText = string.Empty;
        protected string _SelectedLevel = string.Empty;

        protected string _SelectedParentLevel = string.Empty;
        protected int _SelectedParentNID = 0;
        protected string _SelectedParentGID = string.Empty;
        protected string _SelectedParentID = string.Empty;
        protected string _SelectedParentText = string.Empty;

        protected Color _GlobalColor = Color.Black;
        
        #endregion Protected Members

        #region Private Variables

        /// <summary>
        /// When this is false, DisplayChildNodes collapses the refreshed node instead of expanding
        /// it.
        /// </summary>
        bool _IsAfterCheckProcessCompleted = true;
        protected UserPreference _DIUserPreference = null;
        protected bool _IsAutoFill = false; 

        #endregion Private Variable

        #endregion Declaration

        #region Constructors

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// An object of ImageList containing all images and their respective keys that is to be shown within tree nodes
        /// </summary>
        public ImageList TreeImageList
        {
            get { return _TreeImageList; }
            set { _TreeImageList = value; }
        }
        /// <summary>
        /// Gets and sets the way of sorting the areas on Area Tree 
        /// </summary>
        public AreaTreeSortType AreaTreeSortingType
        {
            get { return _AreaTreeSortingType; }
            set { _AreaTreeSortingType = value; }
        }

        #endregion  Public Properties

        #region Internal Properties

        /// <summary>
        /// Indicates whether to show the icons associated with the tree nodes or not        
        /// </summary>
        internal bool ShowAssociatedIcons
        {
            set { _ShowAssociatedIcons = value; }
        }

        /// <summary>
        ///Indicates whether the tree is RTL or not
        /// </summary>
        internal bool IsRTL
        {
            set 
			{
				_RTL = value;
			}
        }

        ///// <summary>
        ///// Date Source connection object
        ///// </summary>
        internal TreeDataSource DataSourceForTree
        {
            get { return _DataSourceForTree; }
            set
            {
                // Queries are created only for database sources. Other source types leave
                // SqlQueries unchanged.
                _DataSourceForTree = value;
                if (_DataSourceForTree.SourceType == TreeDataSourceType.Database)
                {
					SqlQueries = new DIQueries(_DataSourceForTree.GetDataPrefix(), _DataSourceForTree.GetLanguageCode());
                }
            }
        }

        #region Value Selection/Fill Properties using Nunit

        internal int SelectedNID
        {
            get { return _SelectedNID; }
        }

        internal string SelectedGID
        {
            get { return _SelectedGID; }
        }

        internal string SelectedID
        {
            get { return _SelectedID; }
        }

        internal string SelectedText
        {
            get { return _SelectedText; }
        }

        internal string SelectedLevel
        {
            get { return _SelectedLevel; }
        }

        internal string SelectedParentLevel
        {
            get { return _SelectedParentLevel; }
        }
        internal int SelectedParentNID
        {
            get { return _SelectedParentNID; }
        }
        internal string SelectedParentGID
        {
            get { return _SelectedParentGID; }
        }
        internal string SelectedParentID
        {
            get { return _SelectedParentID; }
        }
        internal string SelectedParentText
        {
            get { return _SelectedParentText; }
        }

        internal Color GlobalColor
        {
            set { _GlobalColor = value; }
        }
        #endregion  Value Selection/Fill Properties using Nunit

        internal int Arealevel
        {
            get { return this._Arealevel; }
            set { this._Arealevel = value; }
        }

        internal ICType IndicatorClassificationType
        {
            get { return _IndicatorClassificationType; }
            set { _IndicatorClassificationType = value; }
        }
       
        internal TreeDisplayType NodeTextDisplayType
        {
            set { _NodeTextDisplayType = value; }
        }

        /// <summary>
        /// Dictates if specific code on click event shal be executed or not        
        /// </summary>
        internal bool IsAfterCheckProcessCompleted
        {
            get { return _IsAfterCheckProcessCompleted; }
            set { _IsAfterCheckProcessCompleted = value; }
        }

        internal UserPreference DIUserPreference
        {
            get { return _DIUserPreference; }
            set { _DIUserPreference = value; }
        }

        internal bool IsAutoFill
        {
            get { return _IsAutoFill; }
            set { _IsAutoFill = value; }
        }




               #endregion  Internal Properties

        #endregion Non-Abstract Members

        #region Abstract Members

        #region Declaration

        #region Abstract Protected Methods

        protected abstract DataRow[] GetChildRecords(int parentNid);
        /// <summary>
        /// Creates and returns the root node for the tree        
        /// </summary>
        /// <returns>Root node for the tree</returns>
        protected abstract TreeNode GetRootNode();

        /// <summary>
        /// Creates and returns the displayable value for the tree node
        /// </summary>
        /// <param name="row">A reference of data row using which the displayable value is to be created</param>
        /// <returns>The value to be set for node's Text property</returns>
        protected abstract string GenerateTextValue(DataRow row);

        /// <summary>
        /// Creates and returns the value for the tree node
        /// </summary>
        /// <param name="row">A reference of data row using which the value is to be created</param>
        /// <returns>The value to be set for node's Tag property</returns>
        protected abstract string GenerateTagValue(DataRow row);

        protected abstract string GetIConQuery(int NID);

        #endregion Abstract Protected Methods

        #region Abstract Internal Methods

        internal abstract bool IsGlobal(DataRow row);
       
        internal abstract string GetID(string tagValue);
        internal abstract string GetGID(string tagValue);
        internal abstract string GetLevel(string tagValue);
        internal abstract string GetNameValue(string tagValue);
        
        /// <summary>
        /// Call New form according to control level and return true when record
        /// is added
        /// 
        /// </summary>
        /// <returns></returns>
        internal abstract bool CheckNCreateNewNode();

        /// <summary>
        /// CallUpdate form according to control level and return true when record
        /// is updated
        /// 
        /// </summary>
        /// <returns></returns>
        internal abstract bool CheckNUpdateNode();
            
        #endregion

            #endregion Declaration 

        #endregion Abstract Members

        #region Private Memebers

        #region Private Variables

        // Image List for node's associated image to be shown
        private ImageList _TreeImageList;

        // Queries object for generating queries to get tree's data 
        internal DIQueries SqlQueries;

        // Data source containing data
        private TreeDataSource _DataSourceForTree;

         /// <summary>Indicates whether the user interface is RTL aligned or not </summary>           
        protected bool _RTL;

        /// <summary>Variable to hold Area level </summary>    
        protected int _Arealevel;

        /// <summary>To determine which tree Indicator classification data is to shown </summary>           
        protected ICType _IndicatorClassificationType;

        /// <summary>Dictates the nodes should show id or name </summary>          
        protected TreeDisplayType _NodeTextDisplayType;

        #endregion Private Variables

        #region Private Methods

        /// <summary>
        /// Generates and returns the nodes for the give DataRow
        /// </summary>
        /// <returns>The list containing nodes generated as per the rows in Data Table passed </returns>
        private List<TreeNode> GenerateNodes(DataRow[] rows)
        {

            // Produces one node per row, in row order. An empty array gives an empty list.
            List<TreeNode> nodes = new List<TreeNode>();
            TreeNode node;
            string text = string.Empty;
            string tag = string.Empty;

            //Fill the node
            foreach (DataRow row in rows)
            {

                text = GenerateTextValue(row);
                tag = GenerateTagValue(row);

                node = new TreeNode();

                #region Set property of node here

                node.Text = text;
                node.Tag = tag;

                // Global records are drawn in _GlobalColor so they stand out from other records.
                if (IsGlobal(row))
                {
                    node.ForeColor = _GlobalColor;
                }
                #endregion Set property of node here

                
                if (_ShowAssociatedIcons)
                {
                    SetNodeImage(node);
                }

                nodes.Add(node);
            }
            return nodes;
        }

        /// <summary>
        /// The image list is used as a cache. An icon is loaded from the database only the first
        /// time its NId is seen. If there is no icon, or it cannot be read, image index 0 is used.
        /// </summary>
        private void SetNodeImage(TreeNode node)
        {
            int NId = 0;
            int imageKey = -1;
            NId = GetNid(node.Tag.ToString());
            // Lookup is by key NId. Images.Add(Image) adds no key, so later lookups for the same
            // NId do not find the added image.
            imageKey = _TreeImageList.Images.IndexOfKey(NId.ToString());

            if (imageKey < 0)
            {
                imageKey = -1;
                Image _image = GetImage(NId);

                if (_image != null)
                {
                    _TreeImageList.Images.Add(_image);
                    imageKey = _TreeImageList.Images.Count - 1;
                }
            }

            if (imageKey < 0)
            {
                imageKey = 0;
            }

            node.ImageIndex = imageKey;
            node.SelectedImageIndex = imageKey;
        }

        /// <summary>
        /// Returns null if the query returns no rows or if any step fails, so a bad icon never
        /// stops the tree from filling.
        /// </summary>
        private Image GetImage(int NId)
        {
            Image image = null;
            DataTable dt = null;
            try
            {
                dt = _DataSourceForTree.DBConnection.ExecuteDataTable(GetIConQuery(NId));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows.Count > 0)
                    { 
                        byte[] bytArr = (byte[])dt.Rows[0]["Element_Icon"];
                        MemoryStream strmImageStream = new System.IO.MemoryStream(bytArr);
                        using (Image streamImage = Image.FromStream(strmImageStream))
                        {
                            image = new Bitmap(streamImage);
                        }
                        image.Tag = NId.ToString();
                        strmImageStream.Dispose();

                    }

                }
            }
            catch (Exception)
            {
                image = null;  
            }

            finally
            {
                if (dt != null)
                {
                    dt.Dispose();
                    dt = null;
                }
            }

            return image;


            
        }
        /// <summary>
        /// Gets and returns all the Top level nodes
        /// </summary>
        private List<TreeNode> GetTopLevelNodes()
        {
            // Top-level records are requested with parent NId -1, which matches the "-1" tag given
            // to the root node.
            List<TreeNode> nodes;

            //Retrieve Data Table
            DataRow[] rows = GetChildRecords(-1);

            //Generate Nodes
            nodes = GenerateNodes(rows);

            return nodes;
        }
        /// <summary>
        /// Gets and returns the child nodes of the node having the given tag value
        /// </summary>
        private List<TreeNode> GetChildNodes(string tag)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            DataRow[] rows;
            int parentNid = GetNid(tag);

            rows = GetChildRecords(parentNid);

            // A null result from the data source is treated as having no children.
            if (rows != null)
            {
                nodes = GenerateNodes(rows);
            }

            return nodes;
        }
        /// <summary>
        /// Adds nodes under it parent node
        /// </summary>
        /// <param name="parentNode">The parent node whose child nodes will be inserted</param>
        /// <param name="nodes">Nodes to be added as child to the parent node</param>
        private void AddNodes(TreeNode parentNode, List<TreeNode> nodes)
        {
            foreach (TreeNode node in nodes)
            {
                parentNode.Nodes.Add(node);
            }
        }
        private void ClearAllNodes(System.Windows.Forms.TreeView tree)
        {
            tree.Nodes.Clear();
        }
        
        #endregion Private Methods

        #endregion Private Members

        #region Internal Methods

        /// <summary>
        /// Reloads the children of parentNode from the database each time, replacing any existing
        /// child nodes, so repeated expands show current data.
        /// </summary>
        internal void DisplayChildNodes(TreeNode parentNode)
        {
            string parentTagValue = String.Empty;
            parentTagValue = parentNode.Tag.ToString();

            List<TreeNode> childNodes = GetChildNodes(parentTagValue);

            if (parentNode.Nodes.Count > 0)
            {
                parentNode.Nodes.Clear();
            }
            AddNodes(parentNode, childNodes);

            if (_IsAfterCheckProcessCompleted)
            {
                parentNode.ExpandAll();
            }
            else
            {
                // this method used for collapse all nodes without any animation
                // parameter is "ignoreChildren" : true - only immediate child node is collapse, False - collapse all his child nodes
                parentNode.Collapse(false);  
            }
        }

        /// <summary>
        /// Copies the fields of the node's tag, and of its parent's tag if there is one, into the
        /// Selected* values. For a root node, the parent values keep whatever they held before.
        /// </summary>
        internal void SetProperties(TreeNode node)
        {
            string tagValue = node.Tag.ToString();

            _SelectedNID = GetNid(tagValue);
            _SelectedID = GetID(tagValue);
            _SelectedGID = GetGID(tagValue);
            _SelectedText = GetNameValue(tagValue);
            _SelectedLevel = GetLevel(tagValue);


            if (node.Parent != null)
            {
                tagValue = node.Parent.Tag.ToString();

                _SelectedParentNID = GetNid(tagValue);
                _SelectedParentID = GetID(tagValue);
                _SelectedParentGID = GetGID(tagValue);
                _SelectedParentText = GetNameValue(tagValue);
                _SelectedParentLevel = GetLevel(tagValue);

            }

        }

        internal void ClearPropertiesValue()
        {
            _SelectedNID = 0;
            _SelectedID = string.Empty;
            _SelectedGID = string.Empty;
            _SelectedText = string.Empty;
            _SelectedLevel = string.Empty;

            _SelectedParentNID = 0;
            _SelectedParentID = string.Empty;
            _SelectedParentGID = string.Empty;
            _SelectedParentText = string.Empty;
            _SelectedParentLevel = string.Empty;

        }

        /// <summary>
        /// Returns the number before the first separator, or 0 if the tag does not start with an
        /// integer. The tag is split on the separate characters '\' and 'n'. The digits contain
        /// neither, so for "12\nDelhi\n..." the first part is "12".
        /// </summary>
        internal int GetNid(string tagValue)
        {
            int returnValue = 0;

            try
            {
                string[] keys = tagValue.Split(Constants.NodeTagDelimiter.ToCharArray());

                if (keys.Length > 0)
                {
                    returnValue = Convert.ToInt32(keys.GetValue(Constants.NidColumnIndex));
                }
            }
            catch (Exception)
            {
                returnValue = 0;
            }

            return returnValue;
        }

        /// <summary>
        /// Only the root node is added here. Its children are added later through
        /// DisplayChildNodes.
        /// </summary>
        internal void LoadTree(System.Windows.Forms.TreeView tree)
        {
            ClearAllNodes(tree);

            TreeNode rootNode = GetRootNode();
            tree.Nodes.Add(rootNode);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="NIds"></param>
        /// <param name="parentTagValue"></param>
        /// <returns></returns>
        internal List<string> GetNAddAllSubLevelsTag(string parentTagValue, ref List<string> NIds)
        {

            List<string> allSubLevelNode = new List<string>();

            try
            {
                #region Variable Declarations

                List<string> currentNodeChilds = new List<string>();
                DataRow[] tableRows;
                string currentTagValue = string.Empty;

                int parentNid;
               
                parentNid = GetNid(parentTagValue);

                tableRows = GetChildRecords(parentNid);

                #endregion

                foreach (DataRow row in tableRows)
                {

                    currentTagValue = GenerateTagValue(row);

                    // The Contains check only stops repeats of a row within a single level. Tags
                    // returned from recursive calls are appended without this check.
                    if (!allSubLevelNode.Contains(currentTagValue))
                    {
                        allSubLevelNode.Add(currentTagValue);

                        if (NIds != null)
                        {
                            NIds.Add(GetNid(currentTagValue).ToString());
                        }
                    }
                    //  to collect all child 
                    currentNodeChilds = GetNAddAllSubLevelsTag(currentTagValue, ref NIds);

                    #region Add All these Values to the AllChilds of the collection

                    if (currentNodeChilds.Count > 0)
                    {
                        allSubLevelNode.AddRange(currentNodeChilds);
                    }
                    #endregion
                }
            }



            catch (Exception ex)
            {
                // Any failure, at any depth, reaches the caller as an ApplicationException whose
                // message is the full text of the original exception.
                throw new ApplicationException(ex.ToString());
            }


            return allSubLevelNode;
        }


        #endregion Internal Methods

           
    }
}
