namespace PressToolOptionsEditor.View.More
{
    partial class PnlMoreSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlMoreSettings));
            this._grpbxG7Job = new AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle();
            this._lblSubstrateCompensation = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._ckbxSubstrateCompensation = new AlraLio.UI.TigerStudio.Checkbox();
            this._gpbxEasyTraxEditors = new AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle();
            this._lblTemplateWizard = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._ckbxTemplateWizard = new AlraLio.UI.TigerStudio.Checkbox();
            this._gpbxExternalJobType = new AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle();
            this.horizontalDivider2 = new AlraLio.UI.TigerStudio.HorizontalDivider();
            this._lblExternalJobInputDirectory = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblBrowse = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnBrowseInputDirectory = new AlraLio.UI.TigerStudio.Buttons.BtnBrowse();
            this._lblJobInputDirectory = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblExternalJobJDF = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._rdExternalJobJDF = new AlraLio.UI.TigerStudio.Buttons.BtnRadio();
            this._lblExternalJobColorCert = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblExternalJobNone = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._rdExternalJobColorCert = new AlraLio.UI.TigerStudio.Buttons.BtnRadio();
            this._rdExternalJobNone = new AlraLio.UI.TigerStudio.Buttons.BtnRadio();
            this._grpbxBelreroJobSettings = new AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle();
            this._lblBelreroJobInboxDirectory = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblBelreroJobBrowse = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnBrowseBelreroJobDirectory = new AlraLio.UI.TigerStudio.Buttons.BtnBrowse();
            this._lblBelreroJobInputDirectory = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._gpbxExternalApplication = new AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle();
            this._ckbxExternalAppEnabled = new AlraLio.UI.TigerStudio.Checkbox();
            this._lblExternalAppFile = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblExternalAppBrowse = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnBrowseExternalAppFile = new AlraLio.UI.TigerStudio.Buttons.BtnBrowse();
            this._lblExternalAppFilePath = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._grpbxG7Job.SuspendLayout();
            this._gpbxEasyTraxEditors.SuspendLayout();
            this._gpbxExternalJobType.SuspendLayout();
            this._grpbxBelreroJobSettings.SuspendLayout();
            this._gpbxExternalApplication.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grpbxG7Job
            // 
            resources.ApplyResources(this._grpbxG7Job, "_grpbxG7Job");
            this._grpbxG7Job.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxG7Job.Controls.Add(this._lblSubstrateCompensation);
            this._grpbxG7Job.Controls.Add(this._ckbxSubstrateCompensation);
            this._grpbxG7Job.Name = "_grpbxG7Job";
            this._grpbxG7Job.RoundCorners = 10;
            // 
            // _lblSubstrateCompensation
            // 
            resources.ApplyResources(this._lblSubstrateCompensation, "_lblSubstrateCompensation");
            this._lblSubstrateCompensation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblSubstrateCompensation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblSubstrateCompensation.CausesValidation = false;
            this._lblSubstrateCompensation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblSubstrateCompensation.Name = "_lblSubstrateCompensation";
            this._lblSubstrateCompensation.PaintBorder = false;
            this._lblSubstrateCompensation.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblSubstrateCompensation.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblSubstrateCompensation.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _ckbxSubstrateCompensation
            // 
            resources.ApplyResources(this._ckbxSubstrateCompensation, "_ckbxSubstrateCompensation");
            this._ckbxSubstrateCompensation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._ckbxSubstrateCompensation.BackGroundImageSelected = null;
            this._ckbxSubstrateCompensation.BackGroundImageUnSelected = null;
            this._ckbxSubstrateCompensation.IsChecked = true;
            this._ckbxSubstrateCompensation.IsEnabled = true;
            this._ckbxSubstrateCompensation.Name = "_ckbxSubstrateCompensation";
            this._ckbxSubstrateCompensation.Selected = false;
            this._ckbxSubstrateCompensation.CheckBoxCheckedChanged += new System.Action<bool>(this.OnSubstrateCompensationChecked);
            // 
            // _gpbxEasyTraxEditors
            // 
            resources.ApplyResources(this._gpbxEasyTraxEditors, "_gpbxEasyTraxEditors");
            this._gpbxEasyTraxEditors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._gpbxEasyTraxEditors.Controls.Add(this._lblTemplateWizard);
            this._gpbxEasyTraxEditors.Controls.Add(this._ckbxTemplateWizard);
            this._gpbxEasyTraxEditors.Name = "_gpbxEasyTraxEditors";
            this._gpbxEasyTraxEditors.RoundCorners = 10;
            // 
            // _lblTemplateWizard
            // 
            resources.ApplyResources(this._lblTemplateWizard, "_lblTemplateWizard");
            this._lblTemplateWizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTemplateWizard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTemplateWizard.CausesValidation = false;
            this._lblTemplateWizard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTemplateWizard.Name = "_lblTemplateWizard";
            this._lblTemplateWizard.PaintBorder = false;
            this._lblTemplateWizard.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblTemplateWizard.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTemplateWizard.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _ckbxTemplateWizard
            // 
            resources.ApplyResources(this._ckbxTemplateWizard, "_ckbxTemplateWizard");
            this._ckbxTemplateWizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._ckbxTemplateWizard.BackGroundImageSelected = null;
            this._ckbxTemplateWizard.BackGroundImageUnSelected = null;
            this._ckbxTemplateWizard.IsChecked = true;
            this._ckbxTemplateWizard.IsEnabled = true;
            this._ckbxTemplateWizard.Name = "_ckbxTemplateWizard";
            this._ckbxTemplateWizard.Selected = false;
            this._ckbxTemplateWizard.CheckBoxCheckedChanged += new System.Action<bool>(this.OnLaunchProjectTemplateClicked);
            // 
            // _gpbxExternalJobType
            // 
            resources.ApplyResources(this._gpbxExternalJobType, "_gpbxExternalJobType");
            this._gpbxExternalJobType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._gpbxExternalJobType.Controls.Add(this.horizontalDivider2);
            this._gpbxExternalJobType.Controls.Add(this._lblExternalJobInputDirectory);
            this._gpbxExternalJobType.Controls.Add(this._lblBrowse);
            this._gpbxExternalJobType.Controls.Add(this._btnBrowseInputDirectory);
            this._gpbxExternalJobType.Controls.Add(this._lblJobInputDirectory);
            this._gpbxExternalJobType.Controls.Add(this._lblExternalJobJDF);
            this._gpbxExternalJobType.Controls.Add(this._rdExternalJobJDF);
            this._gpbxExternalJobType.Controls.Add(this._lblExternalJobColorCert);
            this._gpbxExternalJobType.Controls.Add(this._lblExternalJobNone);
            this._gpbxExternalJobType.Controls.Add(this._rdExternalJobColorCert);
            this._gpbxExternalJobType.Controls.Add(this._rdExternalJobNone);
            this._gpbxExternalJobType.Name = "_gpbxExternalJobType";
            this._gpbxExternalJobType.RoundCorners = 10;
            // 
            // horizontalDivider2
            // 
            resources.ApplyResources(this.horizontalDivider2, "horizontalDivider2");
            this.horizontalDivider2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.horizontalDivider2.Name = "horizontalDivider2";
            // 
            // _lblExternalJobInputDirectory
            // 
            resources.ApplyResources(this._lblExternalJobInputDirectory, "_lblExternalJobInputDirectory");
            this._lblExternalJobInputDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobInputDirectory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobInputDirectory.CausesValidation = false;
            this._lblExternalJobInputDirectory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblExternalJobInputDirectory.Name = "_lblExternalJobInputDirectory";
            this._lblExternalJobInputDirectory.PaintBorder = false;
            this._lblExternalJobInputDirectory.XRiteFontSize = AlraLio.UI.EFontSize.Font_54;
            this._lblExternalJobInputDirectory.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblExternalJobInputDirectory.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _lblBrowse
            // 
            resources.ApplyResources(this._lblBrowse, "_lblBrowse");
            this._lblBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBrowse.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBrowse.CausesValidation = false;
            this._lblBrowse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblBrowse.Name = "_lblBrowse";
            this._lblBrowse.PaintBorder = false;
            this._lblBrowse.XRiteFontSize = AlraLio.UI.EFontSize.Font_54;
            this._lblBrowse.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblBrowse.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _btnBrowseInputDirectory
            // 
            resources.ApplyResources(this._btnBrowseInputDirectory, "_btnBrowseInputDirectory");
            this._btnBrowseInputDirectory.BackColor = System.Drawing.Color.Transparent;
            this._btnBrowseInputDirectory.Name = "_btnBrowseInputDirectory";
            this._btnBrowseInputDirectory.RoundCorners = 10;
            this._btnBrowseInputDirectory.BrowseButtonClicked += new System.Action(this.OnBrowseExternalJobDirectoryClicked);
            // 
            // _lblJobInputDirectory
            // 
            resources.ApplyResources(this._lblJobInputDirectory, "_lblJobInputDirectory");
            this._lblJobInputDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblJobInputDirectory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblJobInputDirectory.CausesValidation = false;
            this._lblJobInputDirectory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblJobInputDirectory.Name = "_lblJobInputDirectory";
            this._lblJobInputDirectory.PaintBorder = false;
            this._lblJobInputDirectory.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblJobInputDirectory.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblJobInputDirectory.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _lblExternalJobJDF
            // 
            resources.ApplyResources(this._lblExternalJobJDF, "_lblExternalJobJDF");
            this._lblExternalJobJDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobJDF.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobJDF.CausesValidation = false;
            this._lblExternalJobJDF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblExternalJobJDF.Name = "_lblExternalJobJDF";
            this._lblExternalJobJDF.PaintBorder = false;
            this._lblExternalJobJDF.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblExternalJobJDF.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblExternalJobJDF.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            this._lblExternalJobJDF.Click += new System.EventHandler(this.OnExternalJobJDFClicked);
            // 
            // _rdExternalJobJDF
            // 
            resources.ApplyResources(this._rdExternalJobJDF, "_rdExternalJobJDF");
            this._rdExternalJobJDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._rdExternalJobJDF.Icon = null;
            this._rdExternalJobJDF.IconLocation = new System.Drawing.Point(0, 0);
            this._rdExternalJobJDF.IconSize = new System.Drawing.Size(0, 0);
            this._rdExternalJobJDF.InActive = false;
            this._rdExternalJobJDF.Name = "_rdExternalJobJDF";
            this._rdExternalJobJDF.Selected = false;
            this._rdExternalJobJDF.TextVerticalCentered = true;
            this._rdExternalJobJDF.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._rdExternalJobJDF.XRiteFontSize = AlraLio.UI.EFontSize.Font_36;
            this._rdExternalJobJDF.XRiteFontStyle = AlraLio.UI.EFontStyle.Normal;
            this._rdExternalJobJDF.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            this._rdExternalJobJDF.Click += new System.EventHandler(this.OnExternalJobJDFClicked);
            // 
            // _lblExternalJobColorCert
            // 
            resources.ApplyResources(this._lblExternalJobColorCert, "_lblExternalJobColorCert");
            this._lblExternalJobColorCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobColorCert.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobColorCert.CausesValidation = false;
            this._lblExternalJobColorCert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblExternalJobColorCert.Name = "_lblExternalJobColorCert";
            this._lblExternalJobColorCert.PaintBorder = false;
            this._lblExternalJobColorCert.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblExternalJobColorCert.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblExternalJobColorCert.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            this._lblExternalJobColorCert.Click += new System.EventHandler(this.OnExternalJobColorCertClicked);
            // 
            // _lblExternalJobNone
            // 
            resources.ApplyResources(this._lblExternalJobNone, "_lblExternalJobNone");
            this._lblExternalJobNone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobNone.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalJobNone.CausesValidation = false;
            this._lblExternalJobNone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblExternalJobNone.Name = "_lblExternalJobNone";
            this._lblExternalJobNone.PaintBorder = false;
            this._lblExternalJobNone.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblExternalJobNone.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblExternalJobNone.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            this._lblExternalJobNone.Click += new System.EventHandler(this.OnExternalJobNoneClicked);
            // 
            // _rdExternalJobColorCert
            // 
            resources.ApplyResources(this._rdExternalJobColorCert, "_rdExternalJobColorCert");
            this._rdExternalJobColorCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._rdExternalJobColorCert.Icon = null;
            this._rdExternalJobColorCert.IconLocation = new System.Drawing.Point(0, 0);
            this._rdExternalJobColorCert.IconSize = new System.Drawing.Size(0, 0);
            this._rdExternalJobColorCert.InActive = false;
            this._rdExternalJobColorCert.Name = "_rdExternalJobColorCert";
            this._rdExternalJobColorCert.Selected = false;
            this._rdExternalJobColorCert.TextVerticalCentered = true;
            this._rdExternalJobColorCert.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._rdExternalJobColorCert.XRiteFontSize = AlraLio.UI.EFontSize.Font_36;
            this._rdExternalJobColorCert.XRiteFontStyle = AlraLio.UI.EFontStyle.Normal;
            this._rdExternalJobColorCert.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            this._rdExternalJobColorCert.Click += new System.EventHandler(this.OnExternalJobColorCertClicked);
            // 
            // _rdExternalJobNone
            // 
            resources.ApplyResources(this._rdExternalJobNone, "_rdExternalJobNone");
            this._rdExternalJobNone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._rdExternalJobNone.Icon = null;
            this._rdExternalJobNone.IconLocation = new System.Drawing.Point(0, 0);
            this._rdExternalJobNone.IconSize = new System.Drawing.Size(0, 0);
            this._rdExternalJobNone.InActive = false;
            this._rdExternalJobNone.Name = "_rdExternalJobNone";
            this._rdExternalJobNone.Selected = false;
            this._rdExternalJobNone.TextVerticalCentered = true;
            this._rdExternalJobNone.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._rdExternalJobNone.XRiteFontSize = AlraLio.UI.EFontSize.Font_36;
            this._rdExternalJobNone.XRiteFontStyle = AlraLio.UI.EFontStyle.Normal;
            this._rdExternalJobNone.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            this._rdExternalJobNone.Click += new System.EventHandler(this.OnExternalJobNoneClicked);
            // 
            // _grpbxBelreroJobSettings
            // 
            resources.ApplyResources(this._grpbxBelreroJobSettings, "_grpbxBelreroJobSettings");
            this._grpbxBelreroJobSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxBelreroJobSettings.Controls.Add(this._lblBelreroJobInboxDirectory);
            this._grpbxBelreroJobSettings.Controls.Add(this._lblBelreroJobBrowse);
            this._grpbxBelreroJobSettings.Controls.Add(this._btnBrowseBelreroJobDirectory);
            this._grpbxBelreroJobSettings.Controls.Add(this._lblBelreroJobInputDirectory);
            this._grpbxBelreroJobSettings.Name = "_grpbxBelreroJobSettings";
            this._grpbxBelreroJobSettings.RoundCorners = 10;
            // 
            // _lblBelreroJobInboxDirectory
            // 
            resources.ApplyResources(this._lblBelreroJobInboxDirectory, "_lblBelreroJobInboxDirectory");
            this._lblBelreroJobInboxDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBelreroJobInboxDirectory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBelreroJobInboxDirectory.CausesValidation = false;
            this._lblBelreroJobInboxDirectory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblBelreroJobInboxDirectory.Name = "_lblBelreroJobInboxDirectory";
            this._lblBelreroJobInboxDirectory.PaintBorder = false;
            this._lblBelreroJobInboxDirectory.XRiteFontSize = AlraLio.UI.EFontSize.Font_54;
            this._lblBelreroJobInboxDirectory.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblBelreroJobInboxDirectory.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _lblBelreroJobBrowse
            // 
            resources.ApplyResources(this._lblBelreroJobBrowse, "_lblBelreroJobBrowse");
            this._lblBelreroJobBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBelreroJobBrowse.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBelreroJobBrowse.CausesValidation = false;
            this._lblBelreroJobBrowse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblBelreroJobBrowse.Name = "_lblBelreroJobBrowse";
            this._lblBelreroJobBrowse.PaintBorder = false;
            this._lblBelreroJobBrowse.XRiteFontSize = AlraLio.UI.EFontSize.Font_54;
            this._lblBelreroJobBrowse.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblBelreroJobBrowse.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _btnBrowseBelreroJobDirectory
            // 
            resources.ApplyResources(this._btnBrowseBelreroJobDirectory, "_btnBrowseBelreroJobDirectory");
            this._btnBrowseBelreroJobDirectory.BackColor = System.Drawing.Color.Transparent;
            this._btnBrowseBelreroJobDirectory.Name = "_btnBrowseBelreroJobDirectory";
            this._btnBrowseBelreroJobDirectory.RoundCorners = 10;
            this._btnBrowseBelreroJobDirectory.BrowseButtonClicked += new System.Action(this.OnBrowseBelreroJobClicked);
            // 
            // _lblBelreroJobInputDirectory
            // 
            resources.ApplyResources(this._lblBelreroJobInputDirectory, "_lblBelreroJobInputDirectory");
            this._lblBelreroJobInputDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBelreroJobInputDirectory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblBelreroJobInputDirectory.CausesValidation = false;
            this._lblBelreroJobInputDirectory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblBelreroJobInputDirectory.Name = "_lblBelreroJobInputDirectory";
            this._lblBelreroJobInputDirectory.PaintBorder = false;
            this._lblBelreroJobInputDirectory.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblBelreroJobInputDirectory.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblBelreroJobInputDirectory.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _gpbxExternalApplication
            // 
            resources.ApplyResources(this._gpbxExternalApplication, "_gpbxExternalApplication");
            this._gpbxExternalApplication.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._gpbxExternalApplication.Controls.Add(this._ckbxExternalAppEnabled);
            this._gpbxExternalApplication.Controls.Add(this._lblExternalAppFile);
            this._gpbxExternalApplication.Controls.Add(this._lblExternalAppBrowse);
            this._gpbxExternalApplication.Controls.Add(this._btnBrowseExternalAppFile);
            this._gpbxExternalApplication.Controls.Add(this._lblExternalAppFilePath);
            this._gpbxExternalApplication.Name = "_gpbxExternalApplication";
            this._gpbxExternalApplication.RoundCorners = 10;
            // 
            // _ckbxExternalAppEnabled
            // 
            resources.ApplyResources(this._ckbxExternalAppEnabled, "_ckbxExternalAppEnabled");
            this._ckbxExternalAppEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._ckbxExternalAppEnabled.BackGroundImageSelected = null;
            this._ckbxExternalAppEnabled.BackGroundImageUnSelected = null;
            this._ckbxExternalAppEnabled.IsChecked = false;
            this._ckbxExternalAppEnabled.IsEnabled = true;
            this._ckbxExternalAppEnabled.Name = "_ckbxExternalAppEnabled";
            this._ckbxExternalAppEnabled.Selected = false;
            this._ckbxExternalAppEnabled.CheckBoxCheckedChanged += new System.Action<bool>(this._ckbxExternalAppEnabled_CheckBoxCheckedChanged);
            // 
            // _lblExternalAppFile
            // 
            resources.ApplyResources(this._lblExternalAppFile, "_lblExternalAppFile");
            this._lblExternalAppFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalAppFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalAppFile.CausesValidation = false;
            this._lblExternalAppFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblExternalAppFile.Name = "_lblExternalAppFile";
            this._lblExternalAppFile.PaintBorder = false;
            this._lblExternalAppFile.XRiteFontSize = AlraLio.UI.EFontSize.Font_54;
            this._lblExternalAppFile.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblExternalAppFile.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _lblExternalAppBrowse
            // 
            resources.ApplyResources(this._lblExternalAppBrowse, "_lblExternalAppBrowse");
            this._lblExternalAppBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalAppBrowse.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalAppBrowse.CausesValidation = false;
            this._lblExternalAppBrowse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblExternalAppBrowse.Name = "_lblExternalAppBrowse";
            this._lblExternalAppBrowse.PaintBorder = false;
            this._lblExternalAppBrowse.XRiteFontSize = AlraLio.UI.EFontSize.Font_54;
            this._lblExternalAppBrowse.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblExternalAppBrowse.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // _btnBrowseExternalAppFile
            // 
            resources.ApplyResources(this._btnBrowseExternalAppFile, "_btnBrowseExternalAppFile");
            this._btnBrowseExternalAppFile.BackColor = System.Drawing.Color.Transparent;
            this._btnBrowseExternalAppFile.Name = "_btnBrowseExternalAppFile";
            this._btnBrowseExternalAppFile.RoundCorners = 10;
            this._btnBrowseExternalAppFile.BrowseButtonClicked += new System.Action(this._btnBrowseExternalAppFile_BrowseButtonClicked);
            // 
            // _lblExternalAppFilePath
            // 
            resources.ApplyResources(this._lblExternalAppFilePath, "_lblExternalAppFilePath");
            this._lblExternalAppFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalAppFilePath.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblExternalAppFilePath.CausesValidation = false;
            this._lblExternalAppFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblExternalAppFilePath.Name = "_lblExternalAppFilePath";
            this._lblExternalAppFilePath.PaintBorder = false;
            this._lblExternalAppFilePath.XRiteFontSize = AlraLio.UI.EFontSize.Font_72;
            this._lblExternalAppFilePath.XRiteFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblExternalAppFilePath.XRiteFontType = AlraLio.UI.EFontType.LatoFont;
            // 
            // PnlMoreSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.Controls.Add(this._grpbxBelreroJobSettings);
            this.Controls.Add(this._gpbxExternalApplication);
            this.Controls.Add(this._gpbxEasyTraxEditors);
            this.Controls.Add(this._grpbxG7Job);
            this.Controls.Add(this._gpbxExternalJobType);
            this.Name = "PnlMoreSettings";
            resources.ApplyResources(this, "$this");
            this._grpbxG7Job.ResumeLayout(false);
            this._gpbxEasyTraxEditors.ResumeLayout(false);
            this._gpbxExternalJobType.ResumeLayout(false);
            this._grpbxBelreroJobSettings.ResumeLayout(false);
            this._gpbxExternalApplication.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle _grpbxG7Job;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblSubstrateCompensation;
        private AlraLio.UI.TigerStudio.Checkbox _ckbxSubstrateCompensation;
        private AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle _gpbxEasyTraxEditors;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblTemplateWizard;
        private AlraLio.UI.TigerStudio.Checkbox _ckbxTemplateWizard;
        private AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle _gpbxExternalJobType;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblExternalJobJDF;
        private AlraLio.UI.TigerStudio.Buttons.BtnRadio _rdExternalJobJDF;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblExternalJobColorCert;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblExternalJobNone;
        private AlraLio.UI.TigerStudio.Buttons.BtnRadio _rdExternalJobColorCert;
        private AlraLio.UI.TigerStudio.Buttons.BtnRadio _rdExternalJobNone;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblExternalJobInputDirectory;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblBrowse;
        private AlraLio.UI.TigerStudio.Buttons.BtnBrowse _btnBrowseInputDirectory;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblJobInputDirectory;
        private AlraLio.UI.TigerStudio.HorizontalDivider horizontalDivider2;
        private AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle _grpbxBelreroJobSettings;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblBelreroJobInboxDirectory;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblBelreroJobBrowse;
        private AlraLio.UI.TigerStudio.Buttons.BtnBrowse _btnBrowseBelreroJobDirectory;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblBelreroJobInputDirectory;
        private AlraLio.UI.TigerStudio.RoundedCornerGroupBoxWithTitle _gpbxExternalApplication;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblExternalAppFile;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblExternalAppBrowse;
        private AlraLio.UI.TigerStudio.Buttons.BtnBrowse _btnBrowseExternalAppFile;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblExternalAppFilePath;
        private AlraLio.UI.TigerStudio.Checkbox _ckbxExternalAppEnabled;
    }
}
