/*
 * Keeps three views of one loaded CTV_Page in step: a layout tree of tag nodes, a scaled preview
 * panel holding one PagePreviewTag control per tag, and a property grid showing a wrapper object
 * for the chosen tag. OpenPageForPreview loads the page file and rebuilds the tree. Render sizes
 * the panel, paints the background and recreates the preview controls, and Clear empties the
 * panel, the tag nodes and the grid. A tree selection reaches the grid and preview through
 * treeView_Layout_AfterSelect or treeView_Refresh, while a click on a preview control reaches the
 * tree through PagePreviewTag_TagSelected. Render, DoubleClick and Clear store the MainForm, and
 * the preview-side methods reach its controls through it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Owns no controls; each method gets the form's controls as parameters, and only the page, the
    /// last node and the MainForm reference persist between calls.
    /// </summary>
    class Preview
    {
        private Utilities mUtil;
        private string msProjectPagesPath;

        /// <summary>
        /// Assigned by Render, DoubleClick and Clear; until one of them runs, SelectTag does
        /// nothing.
        /// </summary>
        private MainForm mMain;

        /// <summary>
        /// Read by treeView_Refresh; nothing in this class assigns it, so callers must set
        /// LastSelectedNode before that call.
        /// </summary>
        private TreeNode mLastSelectedNode;
        private bool mbExternallySelectedNode;
        public Utilities Util
        {
          set { mUtil = value; }
          get { return (mUtil); }
        }
        /// <summary>
        /// The page every method works on: OpenPageForPreview loads into it, and both Render
        /// overloads and Clear size their targets from its Size.
        /// </summary>
        private CTV_Page mCTV_Page = new CTV_Page();
        public CTV_Page CTV_Page
        {
            set { mCTV_Page = value; }
            get { return (mCTV_Page); }
        }

        private Imaging Imaging = new Imaging();

        public System.Windows.Forms.TreeNode LastSelectedNode
        {
            set { mLastSelectedNode = value; }
            get { return mLastSelectedNode; }
        }

        public bool ExternallySelectedNode
        {
            set { mbExternallySelectedNode = value; }
            get { return mbExternallySelectedNode; }
        }

        public event Action<PageTag> TagSelected;

        /// <summary>
        /// Highlights the preview control whose Tag is the same object as tag and deselects the
        /// rest; Control.Tag is typed object, so == compares references. Passing null deselects
        /// every control whose Tag is set. The typed foreach casts each child of panel_Preview, so
        /// that panel must hold only PagePreviewTag controls, as Render leaves it.
        /// </summary>
        public void SelectTag(PageTag tag)
        {
            if (mMain != null)
            {
                foreach (PagePreviewTag ptag in mMain.panel_Preview.Controls)
                {
                    if (ptag.Tag == tag)
                    {
                        ptag.SelectTag();
                    }
                    else
                    {
                        ptag.DeselectTag();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click raised by a preview control: marks it in the preview, then searches the
        /// children of the root titled "Tags" for the node holding the same tag, selects it and
        /// focuses the tree. mMain is used unchecked because this handler is attached only in
        /// Render, after mMain is set. The break leaves only the inner loop.
        /// </summary>
        void PagePreviewTag_TagSelected(PageTag tag)
        {
            SelectTag(tag);

            foreach (TreeNode mainnode in mMain.treeView_Layout.Nodes)
            {
                if (mainnode.Text == "Tags")
                {
                    foreach (TreeNode node in mainnode.Nodes)
                    {
                        if (node.Tag == tag)
                        {
                            mMain.treeView_Layout.SelectedNode = node;
                            mMain.treeView_Layout.Focus();
                            break;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Stores main and moves each control in main's panel_Preview down one pixel by
        /// incrementing Top; each child is cast to PagePreviewTag.
        /// </summary>
        public void DoubleClick(ref System.Windows.Forms.Panel panel_Preview,
            ref System.Windows.Forms.Panel panel_Preview_Base,
            ref System.Windows.Forms.TreeView treeView_Layout, MainForm main)
        {
            mMain = main;
            if (mMain != null)
            {
                foreach (object ptag in mMain.panel_Preview.Controls)
                {
                    ((PagePreviewTag)ptag).Top++;
                }
            }
        }

        #region Render Page On an Enable
        /// <summary>
        /// Fits the preview panel into the base panel, paints the page background into it and
        /// rebuilds one preview control per tag; nothing happens when mCTV_Page is null.
        /// </summary>
        public void Render(ref System.Windows.Forms.Panel panel_Preview,
                    ref System.Windows.Forms.Panel panel_Preview_Base,
                    ref System.Windows.Forms.TreeView treeView_Layout, MainForm main)
        {
            mMain = main;
            if (mCTV_Page != null)
            {
              // Space inside the base panel's padding: an 800x600 base with 10-pixel padding on
              // each side has Padding.Horizontal and Padding.Vertical of 20, giving 780x580 for
              // Utilities.Constrain to fit the page size into.
              Size availableSize = new Size(panel_Preview_Base.Width - panel_Preview_Base.Padding.Horizontal,
                    panel_Preview_Base.Height - panel_Preview_Base.Padding.Vertical);
                panel_Preview.Size = Utilities.Constrain(mCTV_Page.Size, availableSize);

                // The preview is pinned to the base panel's top-left corner on every render.
                Point newLocation = panel_Preview.Location;
                newLocation.X = 0;
                newLocation.Y = 0;
                panel_Preview.Location = newLocation;

                if (mCTV_Page.BackgroundImage != null)
                {
                    // No background image is built for a target with zero width or height.
                    if (panel_Preview.Size.Width > 0 && panel_Preview.Size.Height > 0)
                    {
                        panel_Preview.BackgroundImage =
                            JalmeMex.Imaging.CreatePreviewWithClipImage(mCTV_Page.BackgroundImage, panel_Preview.Size.Width, panel_Preview.Size.Height, Color.Transparent, Color.Transparent, true, mCTV_Page);
                    }
                }

                // Old controls go before new ones are added, so the panel holds one control per
                // tag of the current page. Each control gets both the preview size and the page's
                // own size, and its TagSelected event routes to PagePreviewTag_TagSelected.
                panel_Preview.Controls.Clear();
                foreach (PageTag tag in mCTV_Page)
                {
                    PagePreviewTag ptag = new PagePreviewTag(tag,
                        panel_Preview.Size.Width, panel_Preview.Size.Height,
                        mCTV_Page.Size.Width, mCTV_Page.Size.Height);
                    ptag.TagSelected += PagePreviewTag_TagSelected;
                    panel_Preview.Controls.Add(ptag);
                }

            }
        }
        #endregion

        /// <summary>
        /// Picks the property wrapper by the selected node's Text, which must match the labels
        /// OpenPageForPreview gives each tag type. It shows the wrapper in the grid, then
        /// highlights the same tag in the preview. ActiveData nodes carry their TagName, so they
        /// are recognised only when it starts with "AD". Node.Tag is cast to the concrete type, so
        /// a node whose text and tag type disagree throws InvalidCastException. A node matching no
        /// label, such as the "Tags" root, leaves the grid unchanged and passes null to SelectTag.
        /// </summary>
        public void treeView_Layout_AfterSelect(Object sender, TreeViewEventArgs e,
            ref System.Windows.Forms.TreeView treeView_Layout, ref System.Windows.Forms.PropertyGrid propertyGrid_Preview)
        {
            TreeNode node = treeView_Layout.SelectedNode;

            // This is defined for later reveal of parent class-type
            PageTag tag = null;

            if (node.Text == "Effect")
            {
                tag = (PageTag)node.Tag;

                TextEffectTagProperties effect = new TextEffectTagProperties((TextEffectTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text.Substring(0, 2) == "AD")
            {
                tag = (PageTag)node.Tag;

                ActiveDataTagProperties effect = new ActiveDataTagProperties((ActiveDataTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Audio")
            {
                tag = (PageTag)node.Tag;

                AudioTagProperties effect = new AudioTagProperties((AudioTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Button")
            {
                tag = (PageTag)node.Tag;

                ButtonTagProperties effect = new ButtonTagProperties((ButtonTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Graphic")
            {
                tag = (PageTag)node.Tag;

                ClipTagProperties effect = new ClipTagProperties((ClipTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Clock")
            {
                tag = (PageTag)node.Tag;

                ClockTagProperties effect = new ClockTagProperties((ClockTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Crawl")
            {
                tag = (PageTag)node.Tag;

                CrawlTagProperties effect = new CrawlTagProperties((CrawlTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "GPIO")
            {
                tag = (PageTag)node.Tag;

                GPIOTagProperties effect = new GPIOTagProperties((GPIOTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "RS232")
            {
                tag = (PageTag)node.Tag;

                RS232TagProperties effect = new RS232TagProperties((RS232Tag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Unknown")
            {
                tag = (PageTag)node.Tag;

                UnknownTagProperties effect = new UnknownTagProperties((UnknownTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Video Clip")
            {
                tag = (PageTag)node.Tag;

                VideoClipTagProperties effect = new VideoClipTagProperties((VideoClipTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Video")
            {
                tag = (PageTag)node.Tag;

                VideoTagProperties effect = new VideoTagProperties((VideoTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "LAYERS")
            {
                tag = (PageTag)node.Tag;

                LayersTagProperties effect = new LayersTagProperties((LayersTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Dimensions" || node.Text == "Background")
            {
                tag = (PageTag)node.Tag;

                BackgroundTagProperties effect = new BackgroundTagProperties((BackgroundTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "MENU")
            {
                tag = (JalmeMex.PageTags.MenuTag)node.Tag;

                MenuTagProperties effect = new MenuTagProperties((JalmeMex.PageTags.MenuTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }

            // Runs for every selection, so choosing a node with no matching label clears the
            // preview highlight.
            SelectTag(tag);
        }

        /// <summary>
        /// Loads the page file into mCTV_Page and rebuilds the tree only when Load returns Success.
        /// The second root is selected and emptied to receive one child per tag. The first root's
        /// children are cleared and its Tag replaced by a BackgroundTag for the page. The file name
        /// is returned whether or not the load succeeded; the grid and preview are left to Render
        /// and later tree selections.
        /// </summary>
        public string OpenPageForPreview(string sFilename, ref System.Windows.Forms.Panel panel_Preview,
        ref System.Windows.Forms.TreeView treeView_Layout, ref System.Windows.Forms.PropertyGrid propertyGrid_Preview, string sCurrentProject)
        {
            string sSelectedFile = "";

            sSelectedFile = sFilename;

            string sSelPageFilePath;
            // For project C:\Proj and file page1 the path is C:\Proj\CF\pages\page1, inside the CF
            // folder ValidQuaveZaProject requires.
            sSelPageFilePath = sCurrentProject + "\\CF\\pages\\" + sFilename;

            if (mCTV_Page.Load(sSelPageFilePath, "") == CTV_Page.Load_Results.Success)
            {
                TreeNodeCollection nodes = treeView_Layout.Nodes;
                if (nodes.Count > 0)
                {
                    // The following steps add nodes to treeView_Layout.SelectedNode, so this
                    // selection decides which root receives the tag nodes; changing it also raises
                    // the tree's AfterSelect event.
                    treeView_Layout.SelectedNode = nodes[1];
                }

                // Have to clear both the SelectedNode so conflicting
                // TreeNode isn't removed and made Null...
                foreach (TreeNode node in treeView_Layout.SelectedNode.Nodes)
                {
                    if (node != null)
                    {
                        treeView_Layout.SelectedNode.Nodes.Remove(node);            
                    }
                }
                // ...and the Nodes themselves
                treeView_Layout.SelectedNode.Nodes.Clear();

                // Also need to clear out the non-selectable nodes![0]
                treeView_Layout.Nodes[0].Nodes.Clear();
                treeView_Layout.Nodes[0].Tag = new BackgroundTag(mCTV_Page);

                // ...of all the JalmeMex.NET tags, generate the main tag tree...
                foreach (PageTag pageTag in mCTV_Page)
                {
                    if (pageTag is ActiveDataTag)
                    {
                        // ActiveData nodes use the tag's own name rather than a fixed label, which
                        // is why the handlers match them by their first two characters.
                        TreeNode tn = new TreeNode(pageTag.TagName);
                        tn.ImageIndex = 1;
                        tn.SelectedImageIndex = 1;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is AudioTag)
                    {
                        TreeNode tn = new TreeNode("Audio");
                        tn.ImageIndex = 3;
                        tn.SelectedImageIndex = 3;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is ButtonTag)
                    {
                        TreeNode tn = new TreeNode("Button");
                        tn.ImageIndex = 4;
                        tn.SelectedImageIndex = 4;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is ClipTag)
                    {
                        TreeNode tn = new TreeNode("Graphic");
                        tn.ImageIndex = 5;
                        tn.SelectedImageIndex = 5;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is ClockTag)
                    {
                        TreeNode tn = new TreeNode("Clock");
                        tn.ImageIndex = 6;
                        tn.SelectedImageIndex = 6;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is CrawlTag)
                    {
                        TreeNode tn = new TreeNode("Crawl");
                        tn.ImageIndex = 7;
                        tn.SelectedImageIndex = 7;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is GPIOTag)
                    {
                        TreeNode tn = new TreeNode("GPIO");
                        tn.ImageIndex = 8;
                        tn.SelectedImageIndex = 8;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);                            
                    }
                    else if (pageTag is RS232Tag)
                    {
                        TreeNode tn = new TreeNode("RS232");
                        tn.ImageIndex = 9;
                        tn.SelectedImageIndex = 9;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is TextEffectTag)
                    {
                        TreeNode tn = new TreeNode("Effect");
                        tn.ImageIndex = 10;
                        tn.SelectedImageIndex = 10;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is UnknownTag)
                    {
                        TreeNode tn = new TreeNode("Unknown");
                        tn.ImageIndex = 11;
                        tn.SelectedImageIndex = 11;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is VideoClipTag)
                    {
                        TreeNode tn = new TreeNode("Video Clip");
                        tn.ImageIndex = 12;
                        tn.SelectedImageIndex = 12;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is VideoTag)
                    {
                        TreeNode tn = new TreeNode("Video");
                        tn.ImageIndex = 13;
                        tn.SelectedImageIndex = 13;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is LayersTag)
                    {
                        TreeNode tn = new TreeNode("LAYERS");
                        tn.ImageIndex = 11;
                        tn.SelectedImageIndex = 11;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }
                    else if (pageTag is JalmeMex.PageTags.MenuTag)
                    {
                        TreeNode tn = new TreeNode("MENU");
                        tn.ImageIndex = 14;
                        tn.SelectedImageIndex = 14;
                        tn.Tag = pageTag;
                        treeView_Layout.SelectedNode.Nodes.Add(tn);
                    }

                }
            }

            return sSelectedFile;
        }

        /// <summary>
        /// Rebuilds the grid wrapper for LastSelectedNode with the same label dispatch as
        /// treeView_Layout_AfterSelect. Assigning a fresh wrapper makes the grid show the tag's
        /// current values. This method has no "Dimensions" or "Background" branch, so for those
        /// nodes the grid keeps its object and the preview highlight is cleared.
        /// </summary>
        public void treeView_Refresh(ref System.Windows.Forms.PropertyGrid propertyGrid_Preview)
        {
            TreeNode node = LastSelectedNode;

            // This is defined for later reveal of parent class-type
            PageTag tag = null;

            if (node.Text == "Effect")
            {
                tag = (PageTag)node.Tag;

                TextEffectTagProperties effect = new TextEffectTagProperties((TextEffectTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text.Substring(0, 2) == "AD")
            {
                tag = (PageTag)node.Tag;

                ActiveDataTagProperties effect = new ActiveDataTagProperties((ActiveDataTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Audio")
            {
                tag = (PageTag)node.Tag;

                AudioTagProperties effect = new AudioTagProperties((AudioTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Button")
            {
                tag = (PageTag)node.Tag;

                ButtonTagProperties effect = new ButtonTagProperties((ButtonTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Graphic")
            {
                tag = (PageTag)node.Tag;

                ClipTagProperties effect = new ClipTagProperties((ClipTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Clock")
            {
                tag = (PageTag)node.Tag;

                ClockTagProperties effect = new ClockTagProperties((ClockTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Crawl")
            {
                tag = (PageTag)node.Tag;

                CrawlTagProperties effect = new CrawlTagProperties((CrawlTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "GPIO")
            {
                tag = (PageTag)node.Tag;

                GPIOTagProperties effect = new GPIOTagProperties((GPIOTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "RS232")
            {
                tag = (PageTag)node.Tag;

                RS232TagProperties effect = new RS232TagProperties((RS232Tag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Unknown")
            {
                tag = (PageTag)node.Tag;

                UnknownTagProperties effect = new UnknownTagProperties((UnknownTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Video Clip")
            {
                tag = (PageTag)node.Tag;

                VideoClipTagProperties effect = new VideoClipTagProperties((VideoClipTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "Video")
            {
                tag = (PageTag)node.Tag;

                VideoTagProperties effect = new VideoTagProperties((VideoTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "LAYERS")
            {
                tag = (PageTag)node.Tag;

                LayersTagProperties effect = new LayersTagProperties((LayersTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }
            else if (node.Text == "MENU")
            {
                tag = (PageTag)node.Tag;

                MenuTagProperties effect = new MenuTagProperties((JalmeMex.PageTags.MenuTag)tag);
                propertyGrid_Preview.SelectedObject = effect;
            }

            SelectTag(tag);
        }

        /// <summary>
        /// Returns the views to an empty page. The panel is resized and pinned as in Render, and
        /// its controls and background image are removed. Every child of the "Tags" root is removed
        /// and the grid is emptied. The first root's children and Tag, and mCTV_Page itself, stay
        /// as they are. Any exception is logged through Utilities.CaptureException and not
        /// rethrown.
        /// </summary>
        public void Clear(ref System.Windows.Forms.Panel panel_Preview,
            ref System.Windows.Forms.Panel panel_Preview_Base,
            ref System.Windows.Forms.TreeView treeView_Layout,
            MainForm main, ref System.Windows.Forms.PropertyGrid propertyGrid_Preview)
        {
            try
            {
                mMain = main;
                if (mCTV_Page != null)
                {
                    panel_Preview.Size = Utilities.Constrain(mCTV_Page.Size,
                        new Size(panel_Preview_Base.Width - panel_Preview_Base.Padding.Horizontal,
                        panel_Preview_Base.Height - panel_Preview_Base.Padding.Vertical));

                    Point newLocation = panel_Preview.Location;
                    newLocation.X = 0;
                    newLocation.Y = 0;
                    panel_Preview.Location = newLocation;

                    panel_Preview.Controls.Clear();
                    panel_Preview.BackgroundImage = null;

                    foreach (TreeNode mainnode in mMain.treeView_Layout.Nodes)
                    {
                        if (mainnode.Text == "Tags")
                        {
                            // Removing from the last index down keeps the indexes still to visit
                            // valid; with three nodes, counting up would remove index 0, shift the
                            // rest, and skip the old second node.
                            for (int j = mainnode.Nodes.Count - 1; j >= 0; j--)
                            {
                                mainnode.Nodes[j].Remove();
                            }
                        }
                    }
                    propertyGrid_Preview.SelectedObject = null;
                }
            }
            catch (Exception ex)
            {
                JalmeMex.Utilities.CaptureException(ex, "Preview::Clear()");
            }
        }
        /// <summary>
        /// Sizes and pins the picture box like the panel Render, but returns the composited
        /// background instead of assigning it and builds no tag controls. Returns null when
        /// mCTV_Page or its BackgroundImage is null or the fitted size has a zero dimension.
        /// </summary>
        public Image Render(ref System.Windows.Forms.PictureBox pictureBox_TakeToAir)
        {
            Image imgPreview = null;
            if (mCTV_Page != null)
            {
              Size availableSize = new Size(pictureBox_TakeToAir.Width - pictureBox_TakeToAir.Padding.Horizontal,
                    pictureBox_TakeToAir.Height - pictureBox_TakeToAir.Padding.Vertical);
                pictureBox_TakeToAir.Size = Utilities.Constrain(mCTV_Page.Size, availableSize);

                Point newLocation = pictureBox_TakeToAir.Location;
                newLocation.X = 0;
                newLocation.Y = 0;
                pictureBox_TakeToAir.Location = newLocation;

                if (mCTV_Page.BackgroundImage != null)
                {
                    if (pictureBox_TakeToAir.Size.Width > 0 && pictureBox_TakeToAir.Size.Height > 0)
                    {
                        imgPreview =
                            JalmeMex.Imaging.CreatePreviewWithClipImage(mCTV_Page.BackgroundImage, pictureBox_TakeToAir.Size.Width, pictureBox_TakeToAir.Size.Height, Color.Transparent, Color.Transparent, true, mCTV_Page);
                    }
                }
            }

            return imgPreview;

        }


    }
}
