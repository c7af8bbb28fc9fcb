using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Utility;

namespace GaltaRio.UC.DI_UCDIWizardControl
{
	public partial class DIWizard1 : UserControl, ILanguage
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DIWizard1));
			this.pnlPreviewSelection.Controls.Add(this.pictureBox7);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewSourceCount);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewSource);
			this.pnlPreviewSelection.Controls.Add(this.pictureBox8);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewTPCount);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewTimePeriod);
			this.pnlPreviewSelection.Controls.Add(this.pictureBox9);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewAreaCount);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewArea);
			this.pnlPreviewSelection.Controls.Add(this.pictureBox10);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewIndicatorCount);
			this.pnlPreviewSelection.Controls.Add(this.lblPreviewIndicator);
			this.pnlPreviewSelection.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPreviewSelection.Location = new System.Drawing.Point(0, 99);
			this.pnlPreviewSelection.Name = "pnlPreviewSelection";
			this.pnlPreviewSelection.Size = new System.Drawing.Size(915, 23);
			this.pnlPreviewSelection.TabIndex = 5;
			this.pnlPreviewSelection.Visible = false;
			//
			// lblPreviewGalleryCount
			//
			this.lblPreviewGalleryCount.AutoSize = true;
			this.lblPreviewGalleryCount.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewGalleryCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewGalleryCount.Location = new System.Drawing.Point(881, 5);
			this.lblPreviewGalleryCount.Name = "lblPreviewGalleryCount";
			this.lblPreviewGalleryCount.Size = new System.Drawing.Size(13, 14);
			this.lblPreviewGalleryCount.TabIndex = 33;
			this.lblPreviewGalleryCount.Text = "0";
			//
			// lblPreviewGallery
			//
			this.lblPreviewGallery.AutoSize = true;
			this.lblPreviewGallery.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewGallery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewGallery.Location = new System.Drawing.Point(788, 5);
			this.lblPreviewGallery.Name = "lblPreviewGallery";
			this.lblPreviewGallery.Size = new System.Drawing.Size(90, 14);
			this.lblPreviewGallery.TabIndex = 32;
			this.lblPreviewGallery.Text = "Gallery Objects";
			//
			// pictureBox6
			//
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(778, 2);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(4, 20);
			this.pictureBox6.TabIndex = 31;
			this.pictureBox6.TabStop = false;
			//
			// lblPreviewDataValueCount
			//
			this.lblPreviewDataValueCount.AutoSize = true;
			this.lblPreviewDataValueCount.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewDataValueCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewDataValueCount.Location = new System.Drawing.Point(710, 5);
			this.lblPreviewDataValueCount.Name = "lblPreviewDataValueCount";
			this.lblPreviewDataValueCount.Size = new System.Drawing.Size(13, 14);
			this.lblPreviewDataValueCount.TabIndex = 30;
			this.lblPreviewDataValueCount.Text = "0";
			//
			// lblPreviewDataValue
			//
			this.lblPreviewDataValue.AutoSize = true;
			this.lblPreviewDataValue.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewDataValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewDataValue.Location = new System.Drawing.Point(638, 5);
			this.lblPreviewDataValue.Name = "lblPreviewDataValue";
			this.lblPreviewDataValue.Size = new System.Drawing.Size(71, 14);
			this.lblPreviewDataValue.TabIndex = 29;
			this.lblPreviewDataValue.Text = "Data Values";
			//
			// pictureBox7
			//
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(627, 2);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(4, 20);
			this.pictureBox7.TabIndex = 28;
			this.pictureBox7.TabStop = false;
			//
			// lblPreviewSourceCount
			//
			this.lblPreviewSourceCount.AutoSize = true;
			this.lblPreviewSourceCount.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewSourceCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewSourceCount.Location = new System.Drawing.Point(512, 5);
			this.lblPreviewSourceCount.Name = "lblPreviewSourceCount";
			this.lblPreviewSourceCount.Size = new System.Drawing.Size(13, 14);
			this.lblPreviewSourceCount.TabIndex = 27;
			this.lblPreviewSourceCount.Text = "0";
			//
			// lblPreviewSource
			//
			this.lblPreviewSource.AutoSize = true;
			this.lblPreviewSource.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewSource.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewSource.Location = new System.Drawing.Point(452, 5);
			this.lblPreviewSource.Name = "lblPreviewSource";
			this.lblPreviewSource.Size = new System.Drawing.Size(53, 14);
			this.lblPreviewSource.TabIndex = 26;
			this.lblPreviewSource.Text = "Sources";
			//
			// pictureBox8
			//
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(441, 2);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(4, 20);
			this.pictureBox8.TabIndex = 25;
			this.pictureBox8.TabStop = false;
			//
			// lblPreviewTPCount
			//
			this.lblPreviewTPCount.AutoSize = true;
			this.lblPreviewTPCount.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewTPCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewTPCount.Location = new System.Drawing.Point(343, 5);
			this.lblPreviewTPCount.Name = "lblPreviewTPCount";
			this.lblPreviewTPCount.Size = new System.Drawing.Size(13, 14);
			this.lblPreviewTPCount.TabIndex = 24;
			this.lblPreviewTPCount.Text = "0";
			//
			// lblPreviewTimePeriod
			//
			this.lblPreviewTimePeriod.AutoSize = true;
			this.lblPreviewTimePeriod.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewTimePeriod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewTimePeriod.Location = new System.Drawing.Point(261, 5);
			this.lblPreviewTimePeriod.Name = "lblPreviewTimePeriod";
			this.lblPreviewTimePeriod.Size = new System.Drawing.Size(81, 14);
			this.lblPreviewTimePeriod.TabIndex = 23;
			this.lblPreviewTimePeriod.Text = "Time Periods";
			//
			// pictureBox9
			//
			this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
			this.pictureBox9.Location = new System.Drawing.Point(249, 2);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(4, 20);
			this.pictureBox9.TabIndex = 22;
			this.pictureBox9.TabStop = false;
			//
			// lblPreviewAreaCount
			//
			this.lblPreviewAreaCount.AutoSize = true;
			this.lblPreviewAreaCount.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewAreaCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewAreaCount.Location = new System.Drawing.Point(191, 5);
			this.lblPreviewAreaCount.Name = "lblPreviewAreaCount";
			this.lblPreviewAreaCount.Size = new System.Drawing.Size(13, 14);
			this.lblPreviewAreaCount.TabIndex = 21;
			this.lblPreviewAreaCount.Text = "0";
			//
			// lblPreviewArea
			//
			this.lblPreviewArea.AutoSize = true;
			this.lblPreviewArea.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewArea.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewArea.Location = new System.Drawing.Point(146, 5);
			this.lblPreviewArea.Name = "lblPreviewArea";
			this.lblPreviewArea.Size = new System.Drawing.Size(40, 14);
			this.lblPreviewArea.TabIndex = 20;
			this.lblPreviewArea.Text = "Areas";
			//
			// pictureBox10
			//
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new System.Drawing.Point(133, 2);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(4, 20);
			this.pictureBox10.TabIndex = 19;
			this.pictureBox10.TabStop = false;
			//
			// lblPreviewIndicatorCount
			//
			this.lblPreviewIndicatorCount.AutoSize = true;
			this.lblPreviewIndicatorCount.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewIndicatorCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewIndicatorCount.Location = new System.Drawing.Point(88, 5);
			this.lblPreviewIndicatorCount.Name = "lblPreviewIndicatorCount";
			this.lblPreviewIndicatorCount.Size = new System.Drawing.Size(13, 14);
			this.lblPreviewIndicatorCount.TabIndex = 18;
			this.lblPreviewIndicatorCount.Text = "0";
			//
			// lblPreviewIndicator
			//
			this.lblPreviewIndicator.AutoSize = true;
			this.lblPreviewIndicator.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewIndicator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewIndicator.Location = new System.Drawing.Point(21, 5);
			this.lblPreviewIndicator.Name = "lblPreviewIndicator";
			this.lblPreviewIndicator.Size = new System.Drawing.Size(62, 14);
			this.lblPreviewIndicator.TabIndex = 17;
			this.lblPreviewIndicator.Text = "Indicators";
			//
			// pnlPreviewTop
			//
			this.pnlPreviewTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlPreviewTop.Controls.Add(this.pnlPreviewSource);
			this.pnlPreviewTop.Controls.Add(this.pnlPreviewTimePeriod);
			this.pnlPreviewTop.Controls.Add(this.pnlMapTab);
			this.pnlPreviewTop.Controls.Add(this.pnlGalleryPreviewTab);
			this.pnlPreviewTop.Controls.Add(this.pnlGraphTab);
			this.pnlPreviewTop.Controls.Add(this.pnlTableTab);
			this.pnlPreviewTop.Controls.Add(this.pnlPreviewToolbar);
			this.pnlPreviewTop.Controls.Add(this.diDatabaseLabelPopupControl3);
			this.pnlPreviewTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPreviewTop.Location = new System.Drawing.Point(0, 0);
			this.pnlPreviewTop.Name = "pnlPreviewTop";
			this.pnlPreviewTop.Size = new System.Drawing.Size(915, 99);
			this.pnlPreviewTop.TabIndex = 0;
			//
			// pnlPreviewSource
			//
			this.pnlPreviewSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlPreviewSource.BackColor = System.Drawing.Color.Transparent;
			this.pnlPreviewSource.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlPreviewSource.Controls.Add(this.lblPreviewSourceCaption);
			this.pnlPreviewSource.Controls.Add(this.picPreviewSourceLaunch);
			this.pnlPreviewSource.Location = new System.Drawing.Point(823, 30);
			this.pnlPreviewSource.Name = "pnlPreviewSource";
			this.pnlPreviewSource.Size = new System.Drawing.Size(80, 37);
			this.pnlPreviewSource.TabIndex = 17;
			//
			// lblPreviewSourceCaption
			//
			this.lblPreviewSourceCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPreviewSourceCaption.AutoSize = true;
			this.lblPreviewSourceCaption.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPreviewSourceCaption.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblPreviewSourceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
			this.lblPreviewSourceCaption.Location = new System.Drawing.Point(4, 20);
			this.lblPreviewSourceCaption.Name = "lblPreviewSourceCaption";
			this.lblPreviewSourceCaption.Size = new System.Drawing.Size(48, 14);
			this.lblPreviewSourceCaption.TabIndex = 3;
			this.lblPreviewSourceCaption.Text = "Sources";
			this.lblPreviewSourceCaption.Click += new System.EventHandler(this.picPreviewSourceLaunch_Click);
			//
			// picPreviewSourceLaunch
			//
			this.picPreviewSourceLaunch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.picPreviewSourceLaunch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picPreviewSourceLaunch.Image = ((System.Drawing.Image)(resources.GetObject("picPreviewSourceLaunch.Image")));
			this.picPreviewSourceLaunch.Location = new System.Drawing.Point(69, 24);
			this.picPreviewSourceLaunch.Name = "picPreviewSourceLaunch";
			this.picPreviewSourceLaunch.Size = new System.Drawing.Size(10, 8);
			this.picPreviewSourceLaunch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picPreviewSourceLaunch.TabIndex = 2;
			this.picPreviewSourceLaunch.TabStop = false;
			this.picPreviewSourceLaunch.Click += new System.EventHandler(this.picPreviewSourceLaunch_Click);
			//
			// pnlPreviewTimePeriod
			//
			this.pnlPreviewTimePeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlPreviewTimePeriod.BackColor = System.Drawing.Color.Transparent;
			this.pnlPreviewTimePeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlPreviewTimePeriod.Controls.Add(this.lblPreviewTimePeriodCaption);
			this.pnlPreviewTimePeriod.Controls.Add(this.picPreviewTimePeriodLaunch);
			this.pnlPreviewTimePeriod.Location = new System.Drawing.Point(735, 30);
			this.pnlPreviewTimePeriod.Name = "pnlPreviewTimePeriod";
			this.pnlPreviewTimePeriod.Size = new System.Drawing.Size(80, 37);
			this.pnlPreviewTimePeriod.TabIndex = 16;
			//
			// lblPreviewTimePeriodCaption
			//
			this.lblPreviewTimePeriodCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPreviewTimePeriodCaption.AutoSize = true;
			this.lblPreviewTimePeriodCaption.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPreviewTimePeriodCaption.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblPreviewTimePeriodCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
			this.lblPreviewTimePeriodCaption.Location = new System.Drawing.Point(3, 20);
			this.lblPreviewTimePeriodCaption.Name = "lblPreviewTimePeriodCaption";
			this.lblPreviewTimePeriodCaption.Size = new System.Drawing.Size(62, 14);
			this.lblPreviewTimePeriodCaption.TabIndex = 4;
			this.lblPreviewTimePeriodCaption.Text = "Time Period";
			this.lblPreviewTimePeriodCaption.Click += new System.EventHandler(this.picPreviewTimePeriodLaunch_Click);
			//
			// picPreviewTimePeriodLaunch
			//
			this.picPreviewTimePeriodLaunch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.picPreviewTimePeriodLaunch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picPreviewTimePeriodLaunch.Image = ((System.Drawing.Image)(resources.GetObject("picPreviewTimePeriodLaunch.Image")));
			this.picPreviewTimePeriodLaunch.Location = new System.Drawing.Point(69, 24);
			this.picPreviewTimePeriodLaunch.Name = "picPreviewTimePeriodLaunch";
			this.picPreviewTimePeriodLaunch.Size = new System.Drawing.Size(10, 8);
			this.picPreviewTimePeriodLaunch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picPreviewTimePeriodLaunch.TabIndex = 1;
			this.picPreviewTimePeriodLaunch.TabStop = false;
			this.picPreviewTimePeriodLaunch.Click += new System.EventHandler(this.picPreviewTimePeriodLaunch_Click);
			//
			// pnlMapTab
			//
			this.pnlMapTab.BackColor = System.Drawing.Color.Transparent;
			this.pnlMapTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMapTab.BackgroundImage")));
			this.pnlMapTab.Controls.Add(this.lbMap);
			this.pnlMapTab.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlMapTab.Location = new System.Drawing.Point(316, 0);
			this.pnlMapTab.Name = "pnlMapTab";
			this.pnlMapTab.Size = new System.Drawing.Size(157, 68);
			this.pnlMapTab.TabIndex = 2;
			this.pnlMapTab.MouseLeave += new System.EventHandler(this.pnlMapTab_MouseLeave);
			this.pnlMapTab.Click += new System.EventHandler(this.pnlMapTab_Click);
			this.pnlMapTab.MouseEnter += new System.EventHandler(this.pnlMapTab_MouseEnter);
			//
			// lbMap
			//
			this.lbMap.AutoSize = true;
			this.lbMap.BackColor = System.Drawing.Color.Transparent;
			this.lbMap.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbMap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lbMap.ForeColor = System.Drawing.Color.White;
			this.lbMap.Location = new System.Drawing.Point(66, 39);
			this.lbMap.Name = "lbMap";
			this.lbMap.Size = new System.Drawing.Size(35, 16);
			this.lbMap.TabIndex = 0;
			this.lbMap.Text = "Map";
			this.lbMap.MouseLeave += new System.EventHandler(this.pnlMapTab_MouseLeave);
			this.lbMap.Click += new System.EventHandler(this.pnlMapTab_Click);
			this.lbMap.MouseEnter += new System.EventHandler(this.pnlMapTab_MouseEnter);
			//
			// pnlGalleryPreviewTab
			//
			this.pnlGalleryPreviewTab.BackColor = System.Drawing.Color.Transparent;
			this.pnlGalleryPreviewTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGalleryPreviewTab.BackgroundImage")));
			this.pnlGalleryPreviewTab.Controls.Add(this.lblPreviewStartOver);
			this.pnlGalleryPreviewTab.Controls.Add(this.lblGalleryPreview);
			this.pnlGalleryPreviewTab.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlGalleryPreviewTab.Location = new System.Drawing.Point(0, 0);
			this.pnlGalleryPreviewTab.Name = "pnlGalleryPreviewTab";
			this.pnlGalleryPreviewTab.Size = new System.Drawing.Size(157, 68);
			this.pnlGalleryPreviewTab.TabIndex = 4;
			this.pnlGalleryPreviewTab.MouseLeave += new System.EventHandler(this.pnlGalleryPreviewTab_MouseLeave);
			this.pnlGalleryPreviewTab.Click += new System.EventHandler(this.pnlGalleryPreviewTab_Click);
			this.pnlGalleryPreviewTab.MouseEnter += new System.EventHandler(this.pnlGalleryPreviewTab_MouseEnter);
			//
			// lblPreviewStartOver
			//
			this.lblPreviewStartOver.AutoSize = true;
			this.lblPreviewStartOver.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewStartOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPreviewStartOver.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewStartOver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
			this.lblPreviewStartOver.Location = new System.Drawing.Point(72, 9);
			this.lblPreviewStartOver.Name = "lblPreviewStartOver";
			this.lblPreviewStartOver.Size = new System.Drawing.Size(57, 14);
			this.lblPreviewStartOver.TabIndex = 18;
			this.lblPreviewStartOver.Text = "Start Over";
			this.lblPreviewStartOver.Click += new System.EventHandler(this.lblStartOver_Click);
			//
			// lblGalleryPreview
			//
			this.lblGalleryPreview.AutoSize = true;
			this.lblGalleryPreview.BackColor = System.Drawing.Color.Transparent;
			this.lblGalleryPreview.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblGalleryPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblGalleryPreview.ForeColor = System.Drawing.Color.White;
			this.lblGalleryPreview.Location = new System.Drawing.Point(66, 39);
			this.lblGalleryPreview.Name = "lblGalleryPreview";
			this.lblGalleryPreview.Size = new System.Drawing.Size(54, 16);
			this.lblGalleryPreview.TabIndex = 0;
			this.lblGalleryPreview.Text = "Gallery";
			this.lblGalleryPreview.Click += new System.EventHandler(this.pnlGalleryPreviewTab_Click);
			this.lblGalleryPreview.MouseEnter += new System.EventHandler(this.pnlGalleryPreviewTab_MouseEnter);
			//
			// pnlGraphTab
			//
			this.pnlGraphTab.BackColor = System.Drawing.Color.Transparent;
			this.pnlGraphTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGraphTab.BackgroundImage")));
			this.pnlGraphTab.Controls.Add(this.lblGraph);
			this.pnlGraphTab.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlGraphTab.Location = new System.Drawing.Point(474, 0);
			this.pnlGraphTab.Name = "pnlGraphTab";
			this.pnlGraphTab.Size = new System.Drawing.Size(157, 68);
			this.pnlGraphTab.TabIndex = 1;
			this.pnlGraphTab.MouseLeave += new System.EventHandler(this.pnlGraphTab_MouseLeave);
			this.pnlGraphTab.Click += new System.EventHandler(this.pnlGraphTab_Click);
			this.pnlGraphTab.MouseEnter += new System.EventHandler(this.pnlGraphTab_MouseEnter);
			//
			// lblGraph
			//
			this.lblGraph.AutoSize = true;
			this.lblGraph.BackColor = System.Drawing.Color.Transparent;
			this.lblGraph.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblGraph.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblGraph.ForeColor = System.Drawing.Color.White;
			this.lblGraph.Location = new System.Drawing.Point(66, 39);
			this.lblGraph.Name = "lblGraph";
			this.lblGraph.Size = new System.Drawing.Size(47, 16);
			this.lblGraph.TabIndex = 0;
			this.lblGraph.Text = "Graph";
			this.lblGraph.MouseLeave += new System.EventHandler(this.pnlGraphTab_MouseLeave);
			this.lblGraph.Click += new System.EventHandler(this.pnlGraphTab_Click);
			this.lblGraph.MouseEnter += new System.EventHandler(this.pnlGraphTab_MouseEnter);
			//
			// pnlTableTab
			//
			this.pnlTableTab.BackColor = System.Drawing.Color.Transparent;
			this.pnlTableTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTableTab.BackgroundImage")));
			this.pnlTableTab.Controls.Add(this.lblTable);
			this.pnlTableTab.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTableTab.Location = new System.Drawing.Point(158, 0);
			this.pnlTableTab.Name = "pnlTableTab";
			this.pnlTableTab.Size = new System.Drawing.Size(157, 68);
			this.pnlTableTab.TabIndex = 0;
			this.pnlTableTab.MouseLeave += new System.EventHandler(this.pnlTableTab_MouseLeave);
			this.pnlTableTab.Click += new System.EventHandler(this.pnlTableTab_Click);
			this.pnlTableTab.MouseEnter += new System.EventHandler(this.pnlTableTab_MouseEnter);
			//
			// lblTable
			//
			this.lblTable.AutoSize = true;
			this.lblTable.BackColor = System.Drawing.Color.Transparent;
			this.lblTable.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblTable.ForeColor = System.Drawing.Color.White;
			this.lblTable.Location = new System.Drawing.Point(66, 39);
			this.lblTable.Name = "lblTable";
			this.lblTable.Size = new System.Drawing.Size(44, 16);
			this.lblTable.TabIndex = 0;
			this.lblTable.Text = "Table";
			this.lblTable.MouseLeave += new System.EventHandler(this.pnlTableTab_MouseLeave);
			this.lblTable.Click += new System.EventHandler(this.pnlTableTab_Click);
			this.lblTable.MouseEnter += new System.EventHandler(this.pnlTableTab_MouseEnter);
			//
			// pnlPreviewToolbar
			//
			this.pnlPreviewToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPreviewToolbar.BackgroundImage")));
			this.pnlPreviewToolbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlPreviewToolbar.Controls.Add(this.lblPreviewMetadata);
			this.pnlPreviewToolbar.Controls.Add(this.chkPreviewMRD);
			this.pnlPreviewToolbar.Controls.Add(this.chkPreviewRecommendedSource);
			this.pnlPreviewToolbar.Controls.Add(this.lblPreviewClearAll);
			this.pnlPreviewToolbar.Controls.Add(this.lblPreviewSelectAll);
			this.pnlPreviewToolbar.Controls.Add(this.picPreviewNext);
			this.pnlPreviewToolbar.Controls.Add(this.picPreviewBack);
			this.pnlPreviewToolbar.Controls.Add(this.picPreviewToggleSelection);
			this.pnlPreviewToolbar.Controls.Add(this.lblPreviewViewSelection);
			this.pnlPreviewToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlPreviewToolbar.Location = new System.Drawing.Point(0, 67);
			this.pnlPreviewToolbar.Name = "pnlPreviewToolbar";
			this.pnlPreviewToolbar.Size = new System.Drawing.Size(915, 32);
			this.pnlPreviewToolbar.TabIndex = 6;
			//
			// lblPreviewMetadata
			//
			this.lblPreviewMetadata.AutoSize = true;
			this.lblPreviewMetadata.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewMetadata.Location = new System.Drawing.Point(153, 9);
			this.lblPreviewMetadata.Name = "lblPreviewMetadata";
			this.lblPreviewMetadata.Size = new System.Drawing.Size(52, 13);
			this.lblPreviewMetadata.TabIndex = 15;
			this.lblPreviewMetadata.Text = "Metadata";
			this.lblPreviewMetadata.Visible = false;
			this.lblPreviewMetadata.Click += new System.EventHandler(this.lblPreviewMetadata_Click);
			//
			// chkPreviewMRD
			//
			this.chkPreviewMRD.AutoSize = true;
			this.chkPreviewMRD.BackColor = System.Drawing.Color.Transparent;
			this.chkPreviewMRD.Checked = true;
			this.chkPreviewMRD.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreviewMRD.Location = new System.Drawing.Point(24, 8);
			this.chkPreviewMRD.Name = "chkPreviewMRD";
			this.chkPreviewMRD.Size = new System.Drawing.Size(120, 17);
			this.chkPreviewMRD.TabIndex = 14;
			this.chkPreviewMRD.Text = "#Most Recent Data";
			this.chkPreviewMRD.UseVisualStyleBackColor = false;
			this.chkPreviewMRD.CheckedChanged += new System.EventHandler(this.chkPreviewMRD_CheckedChanged);
			//
			// chkPreviewRecommendedSource
			//
			this.chkPreviewRecommendedSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.chkPreviewRecommendedSource.BackColor = System.Drawing.Color.Transparent;
			this.chkPreviewRecommendedSource.Checked = true;
			this.chkPreviewRecommendedSource.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreviewRecommendedSource.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.chkPreviewRecommendedSource.ForeColor = System.Drawing.Color.White;
			this.chkPreviewRecommendedSource.Location = new System.Drawing.Point(211, 9);
			this.chkPreviewRecommendedSource.Name = "chkPreviewRecommendedSource";
			this.chkPreviewRecommendedSource.Size = new System.Drawing.Size(146, 18);
			this.chkPreviewRecommendedSource.TabIndex = 13;
			this.chkPreviewRecommendedSource.Text = "Recommended Sources";
			this.chkPreviewRecommendedSource.UseVisualStyleBackColor = false;
			this.chkPreviewRecommendedSource.Visible = false;
			this.chkPreviewRecommendedSource.CheckedChanged += new System.EventHandler(this.chkPreviewRecommendedSource_CheckedChanged);
			//
			// lblPreviewClearAll
			//
			this.lblPreviewClearAll.AutoSize = true;
			this.lblPreviewClearAll.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPreviewClearAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewClearAll.ForeColor = System.Drawing.Color.White;
			this.lblPreviewClearAll.Location = new System.Drawing.Point(92, 9);
			this.lblPreviewClearAll.Name = "lblPreviewClearAll";
			this.lblPreviewClearAll.Size = new System.Drawing.Size(45, 14);
			this.lblPreviewClearAll.TabIndex = 12;
			this.lblPreviewClearAll.Text = "Clear all";
			this.lblPreviewClearAll.Visible = false;
			this.lblPreviewClearAll.Click += new System.EventHandler(this.lblPreviewClearAll_Click);
			//
			// lblPreviewSelectAll
			//
			this.lblPreviewSelectAll.AutoSize = true;
			this.lblPreviewSelectAll.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPreviewSelectAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewSelectAll.ForeColor = System.Drawing.Color.White;
			this.lblPreviewSelectAll.Location = new System.Drawing.Point(21, 9);
			this.lblPreviewSelectAll.Name = "lblPreviewSelectAll";
			this.lblPreviewSelectAll.Size = new System.Drawing.Size(50, 14);
			this.lblPreviewSelectAll.TabIndex = 11;
			this.lblPreviewSelectAll.Text = "Select all";
			this.lblPreviewSelectAll.Visible = false;
			this.lblPreviewSelectAll.Click += new System.EventHandler(this.lblPreviewSelectAll_Click);
			//
			// picPreviewNext
			//
			this.picPreviewNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.picPreviewNext.BackColor = System.Drawing.Color.Transparent;
			this.picPreviewNext.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.picPreviewNext.Image = ((System.Drawing.Image)(resources.GetObject("picPreviewNext.Image")));
			this.picPreviewNext.Location = new System.Drawing.Point(834, 6);
			this.picPreviewNext.Name = "picPreviewNext";
			this.picPreviewNext.Size = new System.Drawing.Size(70, 20);
			this.picPreviewNext.TabIndex = 10;
			this.picPreviewNext.TabStop = false;
			this.picPreviewNext.MouseLeave += new System.EventHandler(this.picPreviewNext_MouseLeave);
			this.picPreviewNext.Click += new System.EventHandler(this.picPreviewNext_Click);
			this.picPreviewNext.MouseEnter += new System.EventHandler(this.picPreviewNext_MouseEnter);
			//
			// picPreviewBack
			//
			this.picPreviewBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.picPreviewBack.BackColor = System.Drawing.Color.Transparent;
			this.picPreviewBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picPreviewBack.Image = ((System.Drawing.Image)(resources.GetObject("picPreviewBack.Image")));
			this.picPreviewBack.Location = new System.Drawing.Point(758, 6);
			this.picPreviewBack.Name = "picPreviewBack";
			this.picPreviewBack.Size = new System.Drawing.Size(70, 20);
			this.picPreviewBack.TabIndex = 9;
			this.picPreviewBack.TabStop = false;
			this.picPreviewBack.MouseLeave += new System.EventHandler(this.picPreviewBack_MouseLeave);
			this.picPreviewBack.Click += new System.EventHandler(this.picPreviewBack_Click);
			this.picPreviewBack.MouseEnter += new System.EventHandler(this.picPreviewBack_MouseEnter);
			//
			// picPreviewToggleSelection
			//
			this.picPreviewToggleSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.picPreviewToggleSelection.BackColor = System.Drawing.Color.Transparent;
			this.picPreviewToggleSelection.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picPreviewToggleSelection.Image = ((System.Drawing.Image)(resources.GetObject("picPreviewToggleSelection.Image")));
			this.picPreviewToggleSelection.Location = new System.Drawing.Point(738, 12);
			this.picPreviewToggleSelection.Name = "picPreviewToggleSelection";
			this.picPreviewToggleSelection.Size = new System.Drawing.Size(10, 8);
			this.picPreviewToggleSelection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picPreviewToggleSelection.TabIndex = 8;
			this.picPreviewToggleSelection.TabStop = false;
			this.picPreviewToggleSelection.Click += new System.EventHandler(this.picToggleSelection_Click);
			//
			// lblPreviewViewSelection
			//
			this.lblPreviewViewSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPreviewViewSelection.AutoSize = true;
			this.lblPreviewViewSelection.BackColor = System.Drawing.Color.Transparent;
			this.lblPreviewViewSelection.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPreviewViewSelection.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPreviewViewSelection.ForeColor = System.Drawing.Color.Black;
			this.lblPreviewViewSelection.Location = new System.Drawing.Point(648, 9);
			this.lblPreviewViewSelection.Name = "lblPreviewViewSelection";
			this.lblPreviewViewSelection.Size = new System.Drawing.Size(85, 14);
			this.lblPreviewViewSelection.TabIndex = 7;
			this.lblPreviewViewSelection.Text = "View selections";
			this.lblPreviewViewSelection.Click += new System.EventHandler(this.lblViewSelection_Click);
			//
			// diDatabaseLabelPopupControl3
			//
			this.diDatabaseLabelPopupControl3.BackColor = System.Drawing.Color.Transparent;
			this.diDatabaseLabelPopupControl3.DatabaseLabelFont = new System.Drawing.Font("Arial", 8F);
			this.diDatabaseLabelPopupControl3.DatabaseName = "DB Name";
			this.diDatabaseLabelPopupControl3.Location = new System.Drawing.Point(632, 4);
			this.diDatabaseLabelPopupControl3.Margin = new System.Windows.Forms.Padding(1);
			this.diDatabaseLabelPopupControl3.MaximumWidth = -1;
			this.diDatabaseLabelPopupControl3.Name = "diDatabaseLabelPopupControl3";
			this.diDatabaseLabelPopupControl3.Size = new System.Drawing.Size(137, 24);
			this.diDatabaseLabelPopupControl3.TabIndex = 3;
			this.diDatabaseLabelPopupControl3.DatabaseBrowserInvoke += new System.EventHandler(this.diDatabaseLabelPopupControl1_DatabaseBrowserInvoke);
			//
			// pnlBottom
			//
			this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
			this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
			this.pnlBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlBottom.Controls.Add(this.picURLDivider);
			this.pnlBottom.Controls.Add(this.picAboutusDivider);
			this.pnlBottom.Controls.Add(this.lblPoweredByDI);
			this.pnlBottom.Controls.Add(this.lblAbout);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 900);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(915, 21);
			this.pnlBottom.TabIndex = 1;
			//
			// picURLDivider
			//
			this.picURLDivider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.picURLDivider.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picURLDivider.BackgroundImage")));
			this.picURLDivider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picURLDivider.Location = new System.Drawing.Point(750, 0);
			this.picURLDivider.Name = "picURLDivider";
			this.picURLDivider.Size = new System.Drawing.Size(2, 21);
			this.picURLDivider.TabIndex = 7;
			this.picURLDivider.TabStop = false;
			//
			// picAboutusDivider
			//
			this.picAboutusDivider.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picAboutusDivider.BackgroundImage")));
			this.picAboutusDivider.Location = new System.Drawing.Point(114, 0);
			this.picAboutusDivider.Name = "picAboutusDivider";
			this.picAboutusDivider.Size = new System.Drawing.Size(2, 21);
			this.picAboutusDivider.TabIndex = 3;
			this.picAboutusDivider.TabStop = false;
			//
			// lblPoweredByDI
			//
			this.lblPoweredByDI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPoweredByDI.AutoSize = true;
			this.lblPoweredByDI.BackColor = System.Drawing.Color.Transparent;
			this.lblPoweredByDI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPoweredByDI.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPoweredByDI.ForeColor = System.Drawing.Color.White;
			this.lblPoweredByDI.Location = new System.Drawing.Point(782, 4);
			this.lblPoweredByDI.Name = "lblPoweredByDI";
			this.lblPoweredByDI.Size = new System.Drawing.Size(100, 13);
			this.lblPoweredByDI.TabIndex = 2;
			this.lblPoweredByDI.Text = "Powered by GaltaRio";
			this.lblPoweredByDI.Click += new System.EventHandler(this.lblPoweredByDI_Click);
			//
			// lblAbout
			//
			this.lblAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblAbout.AutoSize = true;
			this.lblAbout.BackColor = System.Drawing.Color.Transparent;
			this.lblAbout.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblAbout.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblAbout.ForeColor = System.Drawing.Color.White;
			this.lblAbout.Location = new System.Drawing.Point(30, 4);
			this.lblAbout.Name = "lblAbout";
			this.lblAbout.Size = new System.Drawing.Size(48, 13);
			this.lblAbout.TabIndex = 0;
			this.lblAbout.Text = "About us";
			this.lblAbout.Click += new System.EventHandler(this.lblAbout_Click);
			//
			// pnlDILogo
			//
			this.pnlDILogo.BackColor = System.Drawing.Color.White;
			this.pnlDILogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDILogo.BackgroundImage")));
			this.pnlDILogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlDILogo.Controls.Add(this.picDI);
			this.pnlDILogo.Controls.Add(this.picLogo);
			this.pnlDILogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDILogo.Location = new System.Drawing.Point(0, 0);
			this.pnlDILogo.Name = "pnlDILogo";
			this.pnlDILogo.Size = new System.Drawing.Size(915, 70);
			this.pnlDILogo.TabIndex = 0;
			//
			// picDI
			//
			this.picDI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.picDI.BackColor = System.Drawing.Color.Transparent;
			this.picDI.Image = ((System.Drawing.Image)(resources.GetObject("picDI.Image")));
			this.picDI.Location = new System.Drawing.Point(751, -1);
			this.picDI.Name = "picDI";
			this.picDI.Size = new System.Drawing.Size(164, 72);
			this.picDI.TabIndex = 2;
			this.picDI.TabStop = false;
			//
			// picLogo
			//
			this.picLogo.BackColor = System.Drawing.Color.Transparent;
			this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.picLogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picLogo.Dock = System.Windows.Forms.DockStyle.Left;
			this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
			this.picLogo.Location = new System.Drawing.Point(0, 0);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(324, 70);
			this.picLogo.TabIndex = 0;
			this.picLogo.TabStop = false;
			this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
			//
			// diRecommendedSourceUIControl1
			//
			this.diRecommendedSourceUIControl1.DeletedLabels = "";
			this.diRecommendedSourceUIControl1.DeletedRanks = "";
			this.diRecommendedSourceUIControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.diRecommendedSourceUIControl1.Location = new System.Drawing.Point(0, 465);
			this.diRecommendedSourceUIControl1.Name = "diRecommendedSourceUIControl1";
			this.diRecommendedSourceUIControl1.RecommendedSourceType = GaltaRio.UC.DI_UCRecommendedSourceUIControl.RecommendedSourceType.Rank;
			this.diRecommendedSourceUIControl1.Size = new System.Drawing.Size(881, 220);
			this.diRecommendedSourceUIControl1.TabIndex = 5;
			this.diRecommendedSourceUIControl1.ItemChecked += new System.EventHandler(this.diRecommendedSourceUIControl1_ItemChecked);
			//
			// DIWizard1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.pnlMain);
			this.Name = "DIWizard1";
			this.Size = new System.Drawing.Size(915, 921);
			this.Load += new System.EventHandler(this.DIWizard1_Load);
			this.Resize += new System.EventHandler(this.DIWizard1_Resize);
			this.pnlMain.ResumeLayout(false);
			this.pnlQueryDatabase.ResumeLayout(false);
			this.pnlTest.ResumeLayout(false);
			this.pnlIndicator.ResumeLayout(false);
			this.pnlIndicatorSelection.ResumeLayout(false);
			this.pnlSource.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSource)).EndInit();
			this.pnlIndicatorBottom.ResumeLayout(false);
			this.pnlIndicatorLeft.ResumeLayout(false);
			this.pnlIndicatorTop.ResumeLayout(false);
			this.pnlDataviewSelection.ResumeLayout(false);
			this.pnlDataviewSelection.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnlDbTop.ResumeLayout(false);
			this.pnlIndicatorTab.ResumeLayout(false);
			this.pnlIndicatorTab.PerformLayout();
			this.pnlAreaTab.ResumeLayout(false);
			this.pnlAreaTab.PerformLayout();
			this.pnlDataTab.ResumeLayout(false);
			this.pnlDataTab.PerformLayout();
			this.pnlSourceTab.ResumeLayout(false);
			this.pnlSourceTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSourceLaunch)).EndInit();
			this.pnlTimeTab.ResumeLayout(false);
			this.pnlTimeTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTimePeriodLaunch)).EndInit();
			this.pnlDataviewToolbar.ResumeLayout(false);
			this.pnlDataviewToolbar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picClassificationDivider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picNext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picToggleSelection)).EndInit();
			this.pnlHome.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.pnlReport.ResumeLayout(false);
			this.pnlReport.PerformLayout();
			this.pnlReportImage.ResumeLayout(false);
			this.pnlReportImage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picReportLaunch)).EndInit();
			this.pnlReportBottom.ResumeLayout(false);
			this.pnlReportTop.ResumeLayout(false);
			this.pnlGallery.ResumeLayout(false);
			this.pnlGallery.PerformLayout();
			this.pnlGallerySearch.ResumeLayout(false);
			this.pnlGallerySearchCenter.ResumeLayout(false);
			this.pnlGalleryImage.ResumeLayout(false);
			this.pnlGalleryImage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picGalleryLaunch)).EndInit();
			this.pnlGalleryBottom.ResumeLayout(false);
			this.pnlGalleryTop.ResumeLayout(false);
			this.pnlDatabase.ResumeLayout(false);
			this.pnlDatabase.PerformLayout();
			this.pnlDbInfo.ResumeLayout(false);
			this.pnlDbSearch.ResumeLayout(false);
			this.pnlSearchCenter.ResumeLayout(false);
			this.pnlSelectArea.ResumeLayout(false);
			this.pnlSelectIndicator.ResumeLayout(false);
			this.pnlDatabaseImage.ResumeLayout(false);
			this.pnlDatabaseImage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDbLaunch)).EndInit();
			this.pnlDbBottom.ResumeLayout(false);
			this.pnlDatabaseTop.ResumeLayout(false);
			this.pnlMainAreaContentBottom.ResumeLayout(false);
			this.pnlSearch.ResumeLayout(false);
			this.pnlSearch.PerformLayout();
			this.pnlTour.ResumeLayout(false);
			this.pnlBlank.ResumeLayout(false);
			this.pnlDITour.ResumeLayout(false);
			this.pnlDITourContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picDI6Preview)).EndInit();
			this.pnlTourHeading.ResumeLayout(false);
			this.pnlTourHeading.PerformLayout();
			this.pnlPreview.ResumeLayout(false);
			this.pnlPreviewSelection.ResumeLayout(false);
			this.pnlPreviewSelection.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			this.pnlPreviewTop.ResumeLayout(false);
			this.pnlPreviewSource.ResumeLayout(false);
			this.pnlPreviewSource.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPreviewSourceLaunch)).EndInit();
			this.pnlPreviewTimePeriod.ResumeLayout(false);
			this.pnlPreviewTimePeriod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPreviewTimePeriodLaunch)).EndInit();
			this.pnlMapTab.ResumeLayout(false);
			this.pnlMapTab.PerformLayout();
			this.pnlGalleryPreviewTab.ResumeLayout(false);
			this.pnlGalleryPreviewTab.PerformLayout();
			this.pnlGraphTab.ResumeLayout(false);
			this.pnlGraphTab.PerformLayout();
			this.pnlTableTab.ResumeLayout(false);
			this.pnlTableTab.PerformLayout();
			this.pnlPreviewToolbar.ResumeLayout(false);
			this.pnlPreviewToolbar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPreviewNext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPreviewBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPreviewToggleSelection)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picURLDivider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAboutusDivider)).EndInit();
			this.pnlDILogo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picDI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
