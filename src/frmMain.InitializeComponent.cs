/*
 * Builds the main window's menus, toolbars, grids, editor and player panel, and attaches their
 * event handlers.
 */
namespace GardaVio
{
    public partial class frmMain
    {
    	/// <summary>
    	/// Layout stays suspended while controls are configured, then resumes once at the end.
    	/// </summary>
    	private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuProject = new System.Windows.Forms.ToolStripMenuItem();
			this.itmNewProject = new System.Windows.Forms.ToolStripMenuItem();
			this.itmOpenProject = new System.Windows.Forms.ToolStripMenuItem();
			this.itmLateProject = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSaveProject = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSaveAsProject = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.itmRemoveProject = new System.Windows.Forms.ToolStripMenuItem();
			this.itmRenameProject = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.itmMakeProgressReport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			this.itmExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.itmNewSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.itmOpenSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSaveAsSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.itmExportSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.itmRenameSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.itmRemoveSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
			this.itmEditSubtitleSavedWords = new System.Windows.Forms.ToolStripMenuItem();
			this.itmTransportSubtitleSavedWords = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.itmFindaFreeRange = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
			this.itmSubtitleBookmarks = new System.Windows.Forms.ToolStripMenuItem();
			this.itmExportBookmarksSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
			this.itmCheckedAllPersianLines = new System.Windows.Forms.ToolStripMenuItem();
			this.itmCheckUnTranslatedWords = new System.Windows.Forms.ToolStripMenuItem();
			this.itmCheckTimeRanges = new System.Windows.Forms.ToolStripMenuItem();
			this.itmCheckLongLines = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.itmPropertiesCurrSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.ویرایشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.itmUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.itmRedo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
			this.itmSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSearchNext = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSearchAndReplace = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.itmShiftCurrentSubTime = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.itmChangeTiming = new System.Windows.Forms.ToolStripMenuItem();
			this.itmFixSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
			this.itmSyncSubs = new System.Windows.Forms.ToolStripMenuItem();
			this.itmTransferSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
			this.itmConvertSubtitleToBitmap = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
			this.itmSettingsTool = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.itmHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.itmSSNotes = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.itmAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMain = new System.Windows.Forms.ToolStrip();
			this.tlbNewProject = new System.Windows.Forms.ToolStripButton();
			this.tlbLateProject = new System.Windows.Forms.ToolStripButton();
			this.tlbMakeProgressReport = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tlbNewSubtitle = new System.Windows.Forms.ToolStripButton();
			this.tlbOpenSubtitle = new System.Windows.Forms.ToolStripButton();
			this.tlbExportSubtitle = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tlbSubtitleBookmarks = new System.Windows.Forms.ToolStripButton();
			this.tlbCheckUnTranslatedWords = new System.Windows.Forms.ToolStripButton();
			this.tlbCheckLongLines = new System.Windows.Forms.ToolStripButton();
			this.tlbPropertiesCurrSubtitle = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.txtJumpLine = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.txtJumpTime = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.tlbRedo = new System.Windows.Forms.ToolStripButton();
			this.tlbUndo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.tlbSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.tlbSettingsTool = new System.Windows.Forms.ToolStripButton();
			this.cmbWord = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			this.lblTranslate = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.gGrid = new System.Windows.Forms.GroupBox();
			this.gridTexts = new System.Windows.Forms.DataGridView();
			this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gProject = new System.Windows.Forms.GroupBox();
			this.gridProject = new System.Windows.Forms.DataGridView();
			this.TName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TProgress = new DataGridViewPercentageColumn.DataGridViewPercentageColumn();
			this.Unicode = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.gEdit = new System.Windows.Forms.GroupBox();
			this.txtText = new System.Windows.Forms.RichTextBox();
			this.toolType = new System.Windows.Forms.ToolStrip();
			this.btnBold = new System.Windows.Forms.ToolStripButton();
			this.btnItalic = new System.Windows.Forms.ToolStripButton();
			this.btnUnderline = new System.Windows.Forms.ToolStripButton();
			this.btnTextColor = new System.Windows.Forms.ToolStripButton();
			this.btnColor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSiteTitles = new System.Windows.Forms.ToolStripSplitButton();
			this.itmBeginSiteTitle = new System.Windows.Forms.ToolStripMenuItem();
			this.itmEndSiteTitle = new System.Windows.Forms.ToolStripMenuItem();
			this.btnTranslatorTitles = new System.Windows.Forms.ToolStripSplitButton();
			this.itmBeginTransTitle = new System.Windows.Forms.ToolStripMenuItem();
			this.itmEndTransTitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSavedWord = new System.Windows.Forms.ToolStripSplitButton();
			this.cmbSymbols = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.lblCharacterInLine = new System.Windows.Forms.ToolStripLabel();
			this.lblCurrCharPos = new System.Windows.Forms.ToolStripLabel();
			this.btnCut = new System.Windows.Forms.ToolStripButton();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.btnPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnLanguage = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.gPlayer = new System.Windows.Forms.GroupBox();
			this.txtSubtitle = new System.Windows.Forms.TextBox();
			this.cmnuEngTextEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.itmSearchInCurrSubEng = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSearchInOtherSubEng = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
			this.JumpToPerEqualEngTime = new System.Windows.Forms.ToolStripMenuItem();
			this.pPlayer = new System.Windows.Forms.Panel();
			this.progressTime = new System.Windows.Forms.ProgressBar();
			this.gControlPanel = new System.Windows.Forms.GroupBox();
			this.pControlPlay = new System.Windows.Forms.Panel();
			this.cmdSubNewLineStart = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdSubNewLineEnd = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblDelay = new System.Windows.Forms.Label();
			this.cmdResyncSooner = new System.Windows.Forms.Button();
			this.cmdResyncLater = new System.Windows.Forms.Button();
			this.cmdOpen = new System.Windows.Forms.Button();
			this.lblVolume = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.Volume = new System.Windows.Forms.TrackBar();
			this.cmdPreT = new System.Windows.Forms.Button();
			this.cmdNextT = new System.Windows.Forms.Button();
			this.cmdBackward = new System.Windows.Forms.Button();
			this.cmdForward = new System.Windows.Forms.Button();
			this.cmdPlay = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pTime = new System.Windows.Forms.Panel();
			this.lblCurrent = new System.Windows.Forms.Label();
			this.lblDuration = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cmnuSubtitleEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.itmAddLineBefCurr = new System.Windows.Forms.ToolStripMenuItem();
			this.itmAddLineAfCurr = new System.Windows.Forms.ToolStripMenuItem();
			this.itmRemoveLine = new System.Windows.Forms.ToolStripMenuItem();
			this.itmEditTime = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.itmAddRemoveTransLine = new System.Windows.Forms.ToolStripMenuItem();
			this.itmCheckedPersianLines = new System.Windows.Forms.ToolStripMenuItem();
			this.itmJumpToNextUnTranslate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
			this.itmAddRemoveBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.itmJumpToPreBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.itmJumpToNextBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.itmExportBookmarks = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			this.itmJumpToLine = new System.Windows.Forms.ToolStripMenuItem();
			this.itmJumpToTimePer = new System.Windows.Forms.ToolStripMenuItem();
			this.itmJump2CurrLine = new System.Windows.Forms.ToolStripMenuItem();
			this.tmUpdateTime = new System.Windows.Forms.Timer(this.components);
			this.tmShowSubtitle = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmnuTextEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.btnAddToSavedWord = new System.Windows.Forms.ToolStripMenuItem();
			this.btnClearSavedWord = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
			this.itmSearchInCurrSub = new System.Windows.Forms.ToolStripMenuItem();
			this.itmSearchInOtherSub = new System.Windows.Forms.ToolStripMenuItem();
			this.tmLineisTooLong = new System.Windows.Forms.Timer(this.components);
			this.cmnuSubtitles = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmnuRenameSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.cmnuRemoveSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveCurrentSort = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuOpenSubFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpenEngSubFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.cmnuSaveAsSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.cmnuExportSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.cmnuPropetiesSubtitle = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.toolMain.SuspendLayout();
			this.gGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTexts)).BeginInit();
			this.cmnuSubtitleEdit.SuspendLayout();
			this.gEdit.SuspendLayout();
			this.cmnuTextEdit.SuspendLayout();
			this.toolType.SuspendLayout();
			this.gPlayer.SuspendLayout();
			this.cmnuEngTextEdit.SuspendLayout();
			this.gControlPanel.SuspendLayout();
			this.pControlPlay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Volume)).BeginInit();
			this.pTime.SuspendLayout();
			this.gProject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridProject)).BeginInit();
			this.cmnuSubtitles.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuProject,
			this.mnuSubtitle,
			this.ویرایشToolStripMenuItem,
			this.mnuSettings,
			this.mnuHelp});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1013, 24);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mnuProject
			// 
			this.mnuProject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmNewProject,
			this.itmOpenProject,
			this.itmLateProject,
			this.itmSaveProject,
			this.itmSaveAsProject,
			this.toolStripMenuItem1,
			this.itmRemoveProject,
			this.itmRenameProject,
			this.toolStripMenuItem8,
			this.itmMakeProgressReport,
			this.toolStripMenuItem10,
			this.itmExit});
			this.mnuProject.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mnuProject.Name = "mnuProject";
			this.mnuProject.Size = new System.Drawing.Size(42, 20);
			this.mnuProject.Text = "پروژه";
			// 
			// itmNewProject
			// 
			this.itmNewProject.Image = ((System.Drawing.Image)(resources.GetObject("itmNewProject.Image")));
			this.itmNewProject.Name = "itmNewProject";
			this.itmNewProject.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control) 
			| System.Windows.Forms.Keys.Alt)));
			this.itmNewProject.Size = new System.Drawing.Size(240, 22);
			this.itmNewProject.Text = "جدید";
			this.itmNewProject.Click += new System.EventHandler(this.itmNewProject_Click);
			// 
			// itmOpenProject
			// 
			this.itmOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("itmOpenProject.Image")));
			this.itmOpenProject.Name = "itmOpenProject";
			this.itmOpenProject.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control) 
			| System.Windows.Forms.Keys.Alt)));
			this.itmOpenProject.Size = new System.Drawing.Size(240, 22);
			this.itmOpenProject.Text = "باز کردن قبلی";
			this.itmOpenProject.Click += new System.EventHandler(this.itmOpenProject_Click);
			// 
			// itmLateProject
			// 
			this.itmLateProject.Image = ((System.Drawing.Image)(resources.GetObject("itmLateProject.Image")));
			this.itmLateProject.Name = "itmLateProject";
			this.itmLateProject.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control) 
			| System.Windows.Forms.Keys.Alt)));
			this.itmLateProject.Size = new System.Drawing.Size(240, 22);
			this.itmLateProject.Text = "پروژه های اخیر";
			this.itmLateProject.Click += new System.EventHandler(this.itmLateProject_Click);
			// 
			// itmSaveProject
			// 
			this.itmSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("itmSaveProject.Image")));
			this.itmSaveProject.Name = "itmSaveProject";
			this.itmSaveProject.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.itmSaveProject.Size = new System.Drawing.Size(240, 22);
			this.itmSaveProject.Text = "ذخیره";
			this.itmSaveProject.Click += new System.EventHandler(this.itmSaveProject_Click);
			// 
			// itmSaveAsProject
			// 
			this.itmSaveAsProject.Name = "itmSaveAsProject";
			this.itmSaveAsProject.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control) 
			| System.Windows.Forms.Keys.Alt)));
			this.itmSaveAsProject.Size = new System.Drawing.Size(240, 22);
			this.itmSaveAsProject.Text = "ذخیره در...";
			this.itmSaveAsProject.Click += new System.EventHandler(this.itmSaveAsProject_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(237, 6);
			// 
			// itmRemoveProject
			// 
			this.itmRemoveProject.Name = "itmRemoveProject";
			this.itmRemoveProject.Size = new System.Drawing.Size(240, 22);
			this.itmRemoveProject.Text = "حذف";
			this.itmRemoveProject.Click += new System.EventHandler(this.itmRemoveProject_Click);
			// 
			// itmRenameProject
			// 
			this.itmRenameProject.Name = "itmRenameProject";
			this.itmRenameProject.Size = new System.Drawing.Size(240, 22);
			this.itmRenameProject.Text = "تغییر نام";
			this.itmRenameProject.Click += new System.EventHandler(this.itmRenameProject_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(237, 6);
			// 
			// itmMakeProgressReport
			// 
			this.itmMakeProgressReport.Image = ((System.Drawing.Image)(resources.GetObject("itmMakeProgressReport.Image")));
			this.itmMakeProgressReport.Name = "itmMakeProgressReport";
			this.itmMakeProgressReport.Size = new System.Drawing.Size(240, 22);
			this.itmMakeProgressReport.Text = "ساخت پست گزارش پیشرفت کار";
			this.itmMakeProgressReport.Click += new System.EventHandler(this.itmMakeProgressReport_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(237, 6);
			// 
			// itmExit
			// 
			this.itmExit.Name = "itmExit";
			this.itmExit.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control) 
			| System.Windows.Forms.Keys.Alt)));
			this.itmExit.Size = new System.Drawing.Size(240, 22);
			this.itmExit.Text = "خروج از برنامه";
			this.itmExit.Click += new System.EventHandler(this.itmExit_Click);
			// 
			// mnuSubtitle
			// 
			this.mnuSubtitle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmNewSubtitle,
			this.itmOpenSubtitle,
			this.itmSaveAsSubtitle,
			this.itmExportSubtitle,
			this.toolStripMenuItem4,
			this.itmRenameSubtitle,
			this.itmRemoveSubtitle,
			this.toolStripMenuItem22,
			this.itmEditSubtitleSavedWords,
			this.itmTransportSubtitleSavedWords,
			this.toolStripSeparator13,
			this.itmFindaFreeRange,
			this.toolStripMenuItem16,
			this.itmSubtitleBookmarks,
			this.itmExportBookmarksSubtitle,
			this.toolStripMenuItem17,
			this.itmCheckedAllPersianLines,
			this.itmCheckUnTranslatedWords,
			this.itmCheckTimeRanges,
			this.itmCheckLongLines,
			this.toolStripMenuItem2,
			this.itmPropertiesCurrSubtitle});
			this.mnuSubtitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.mnuSubtitle.Name = "mnuSubtitle";
			this.mnuSubtitle.Size = new System.Drawing.Size(58, 20);
			this.mnuSubtitle.Text = "زیرنویس";
			// 
			// itmNewSubtitle
			// 
			this.itmNewSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("itmNewSubtitle.Image")));
			this.itmNewSubtitle.Name = "itmNewSubtitle";
			this.itmNewSubtitle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.itmNewSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmNewSubtitle.Text = "جدید";
			this.itmNewSubtitle.Click += new System.EventHandler(this.itmNewSubtitle_Click);
			// 
			// itmOpenSubtitle
			// 
			this.itmOpenSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("itmOpenSubtitle.Image")));
			this.itmOpenSubtitle.Name = "itmOpenSubtitle";
			this.itmOpenSubtitle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.itmOpenSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmOpenSubtitle.Text = "بازکردن قبلی";
			this.itmOpenSubtitle.Click += new System.EventHandler(this.itmOpenSubtitle_Click);
			// 
			// itmSaveAsSubtitle
			// 
			this.itmSaveAsSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("itmSaveAsSubtitle.Image")));
			this.itmSaveAsSubtitle.Name = "itmSaveAsSubtitle";
			this.itmSaveAsSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmSaveAsSubtitle.Text = "ذخیره پروژه زیرنویس جاری در ...";
			this.itmSaveAsSubtitle.Click += new System.EventHandler(this.itmSaveAsSubtitle_Click);
			// 
			// itmExportSubtitle
			// 
			this.itmExportSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("itmExportSubtitle.Image")));
			this.itmExportSubtitle.Name = "itmExportSubtitle";
			this.itmExportSubtitle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.itmExportSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmExportSubtitle.Text = "انتشار نهایی زیرنویس ...";
			this.itmExportSubtitle.Click += new System.EventHandler(this.itmExportSubtitle_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(401, 6);
			// 
			// itmRenameSubtitle
			// 
			this.itmRenameSubtitle.Name = "itmRenameSubtitle";
			this.itmRenameSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmRenameSubtitle.Text = "تغییر نام زیرنویس انتخاب شده";
			this.itmRenameSubtitle.Click += new System.EventHandler(this.itmRenameSubtitle_Click);
			// 
			// itmRemoveSubtitle
			// 
			this.itmRemoveSubtitle.Name = "itmRemoveSubtitle";
			this.itmRemoveSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmRemoveSubtitle.Text = "حذف زیرنویس انتخاب شده";
			this.itmRemoveSubtitle.Click += new System.EventHandler(this.itmRemoveSubtitle_Click);
			// 
			// toolStripMenuItem22
			// 
			this.toolStripMenuItem22.Name = "toolStripMenuItem22";
			this.toolStripMenuItem22.Size = new System.Drawing.Size(401, 6);
			// 
			// itmEditSubtitleSavedWords
			// 
			this.itmEditSubtitleSavedWords.Name = "itmEditSubtitleSavedWords";
			this.itmEditSubtitleSavedWords.Size = new System.Drawing.Size(404, 22);
			this.itmEditSubtitleSavedWords.Text = "ویرایش کلمات ذخیره شده زیرنویس جاری...";
			this.itmEditSubtitleSavedWords.Click += new System.EventHandler(this.itmEditSubtitleSavedWords_Click);
			// 
			// itmTransportSubtitleSavedWords
			// 
			this.itmTransportSubtitleSavedWords.Name = "itmTransportSubtitleSavedWords";
			this.itmTransportSubtitleSavedWords.Size = new System.Drawing.Size(404, 22);
			this.itmTransportSubtitleSavedWords.Text = "انتقال کلمات ذخیره شده از سایر زیرنویس ها به زیرنویس جاری...";
			this.itmTransportSubtitleSavedWords.Click += new System.EventHandler(this.itmTransportSubtitleSavedWords_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(401, 6);
			// 
			// itmFindaFreeRange
			// 
			this.itmFindaFreeRange.Name = "itmFindaFreeRange";
			this.itmFindaFreeRange.Size = new System.Drawing.Size(404, 22);
			this.itmFindaFreeRange.Text = "جستجو برای بازه زمانی خالی در بین خطوط زیرنویس جاری...";
			this.itmFindaFreeRange.Click += new System.EventHandler(this.itmFindaFreeRange_Click);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(401, 6);
			// 
			// itmSubtitleBookmarks
			// 
			this.itmSubtitleBookmarks.Image = ((System.Drawing.Image)(resources.GetObject("itmSubtitleBookmarks.Image")));
			this.itmSubtitleBookmarks.Name = "itmSubtitleBookmarks";
			this.itmSubtitleBookmarks.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
			this.itmSubtitleBookmarks.Size = new System.Drawing.Size(404, 22);
			this.itmSubtitleBookmarks.Text = "فهرست بررسی های زیرنویس جاری";
			this.itmSubtitleBookmarks.Click += new System.EventHandler(this.itmSubtitleBookmarks_Click);
			// 
			// itmExportBookmarksSubtitle
			// 
			this.itmExportBookmarksSubtitle.Name = "itmExportBookmarksSubtitle";
			this.itmExportBookmarksSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmExportBookmarksSubtitle.Text = "استخراج لیست خطوط علامت زده در یک فایل مجزا...";
			this.itmExportBookmarksSubtitle.Click += new System.EventHandler(this.itmExportBookmarksSubtitle_Click);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.Size = new System.Drawing.Size(401, 6);
			// 
			// itmCheckedAllPersianLines
			// 
			this.itmCheckedAllPersianLines.Name = "itmCheckedAllPersianLines";
			this.itmCheckedAllPersianLines.Size = new System.Drawing.Size(404, 22);
			this.itmCheckedAllPersianLines.Text = "علامت زدن خطوط شامل کلمات فارسی به عنوان ترجمه شده";
			this.itmCheckedAllPersianLines.Click += new System.EventHandler(this.itmCheckedAllPersianLines_Click);
			// 
			// itmCheckUnTranslatedWords
			// 
			this.itmCheckUnTranslatedWords.Image = ((System.Drawing.Image)(resources.GetObject("itmCheckUnTranslatedWords.Image")));
			this.itmCheckUnTranslatedWords.Name = "itmCheckUnTranslatedWords";
			this.itmCheckUnTranslatedWords.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
			this.itmCheckUnTranslatedWords.Size = new System.Drawing.Size(404, 22);
			this.itmCheckUnTranslatedWords.Text = "بررسی خطوط ترجمه نشده احتمالی";
			this.itmCheckUnTranslatedWords.Click += new System.EventHandler(this.itmCheckUnTranslatedWords_Click);
			// 
			// itmCheckTimeRanges
			// 
			this.itmCheckTimeRanges.Name = "itmCheckTimeRanges";
			this.itmCheckTimeRanges.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.itmCheckTimeRanges.Size = new System.Drawing.Size(404, 22);
			this.itmCheckTimeRanges.Text = "بررسی بازه های زمانی نادرست";
			this.itmCheckTimeRanges.Click += new System.EventHandler(this.itmCheckTimeRanges_Click);
			// 
			// itmCheckLongLines
			// 
			this.itmCheckLongLines.Name = "itmCheckLongLines";
			this.itmCheckLongLines.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
			this.itmCheckLongLines.Size = new System.Drawing.Size(404, 22);
			this.itmCheckLongLines.Text = "بررسی خطوط طولانی (نمایش نادرست در پخش کننده ها)";
			this.itmCheckLongLines.Click += new System.EventHandler(this.itmCheckLongLines_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(401, 6);
			// 
			// itmPropertiesCurrSubtitle
			// 
			this.itmPropertiesCurrSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("itmPropertiesCurrSubtitle.Image")));
			this.itmPropertiesCurrSubtitle.Name = "itmPropertiesCurrSubtitle";
			this.itmPropertiesCurrSubtitle.Size = new System.Drawing.Size(404, 22);
			this.itmPropertiesCurrSubtitle.Text = "تنظیمات زیرنویس جاری ...";
			this.itmPropertiesCurrSubtitle.Click += new System.EventHandler(this.itmPropertiesCurrSubtitle_Click);
			// 
			// ویرایشToolStripMenuItem
			// 
			this.ویرایشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmUndo,
			this.itmRedo,
			this.toolStripMenuItem14,
			this.itmSearch,
			this.itmSearchNext,
			this.itmSearchAndReplace,
			this.toolStripMenuItem11,
			this.itmShiftCurrentSubTime});
			this.ویرایشToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ویرایشToolStripMenuItem.Name = "ویرایشToolStripMenuItem";
			this.ویرایشToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.ویرایشToolStripMenuItem.Text = "ویرایش";
			// 
			// itmUndo
			// 
			this.itmUndo.Image = ((System.Drawing.Image)(resources.GetObject("itmUndo.Image")));
			this.itmUndo.Name = "itmUndo";
			this.itmUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.itmUndo.Size = new System.Drawing.Size(261, 22);
			this.itmUndo.Text = "باطل کردن عمل اخیر (Undo)";
			this.itmUndo.Click += new System.EventHandler(this.itmUndo_Click);
			// 
			// itmRedo
			// 
			this.itmRedo.Image = ((System.Drawing.Image)(resources.GetObject("itmRedo.Image")));
			this.itmRedo.Name = "itmRedo";
			this.itmRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
			this.itmRedo.Size = new System.Drawing.Size(261, 22);
			this.itmRedo.Text = "بازیابی عمل اخیر (Redo)";
			this.itmRedo.Click += new System.EventHandler(this.itmRedo_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(258, 6);
			// 
			// itmSearch
			// 
			this.itmSearch.Image = ((System.Drawing.Image)(resources.GetObject("itmSearch.Image")));
			this.itmSearch.Name = "itmSearch";
			this.itmSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.itmSearch.Size = new System.Drawing.Size(261, 22);
			this.itmSearch.Text = "جستجو";
			this.itmSearch.Click += new System.EventHandler(this.itmSearch_Click);
			// 
			// itmSearchNext
			// 
			this.itmSearchNext.Name = "itmSearchNext";
			this.itmSearchNext.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control)));
			this.itmSearchNext.Size = new System.Drawing.Size(261, 22);
			this.itmSearchNext.Text = "جستجوی بعدی";
			this.itmSearchNext.Click += new System.EventHandler(this.itmSearchNext_Click);
			// 
			// itmSearchAndReplace
			// 
			this.itmSearchAndReplace.Name = "itmSearchAndReplace";
			this.itmSearchAndReplace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
			this.itmSearchAndReplace.Size = new System.Drawing.Size(261, 22);
			this.itmSearchAndReplace.Text = "جایگزینی";
			this.itmSearchAndReplace.Click += new System.EventHandler(this.itmSearchAndReplace_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(258, 6);
			// 
			// itmShiftCurrentSubTime
			// 
			this.itmShiftCurrentSubTime.Name = "itmShiftCurrentSubTime";
			this.itmShiftCurrentSubTime.Size = new System.Drawing.Size(261, 22);
			this.itmShiftCurrentSubTime.Text = "جابجایی زمان زیرنویس جاری";
			this.itmShiftCurrentSubTime.Click += new System.EventHandler(this.itmShiftCurrentSubTime_Click);
			// 
			// mnuSettings
			// 
			this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmChangeTiming,
			this.itmFixSubtitle,
			this.toolStripMenuItem20,
			this.itmSyncSubs,
			this.itmTransferSubtitle,
			this.toolStripMenuItem21,
			this.itmConvertSubtitleToBitmap,
			this.toolStripMenuItem23,
			this.itmSettingsTool});
			this.mnuSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.mnuSettings.Name = "mnuSettings";
			this.mnuSettings.Size = new System.Drawing.Size(37, 20);
			this.mnuSettings.Text = "ابزار";
			// 
			// itmChangeTiming
			// 
			this.itmChangeTiming.Name = "itmChangeTiming";
			this.itmChangeTiming.Size = new System.Drawing.Size(346, 22);
			this.itmChangeTiming.Text = "تغییر زمان بندی زیرنویس جاری";
			this.itmChangeTiming.Click += new System.EventHandler(this.itmChangeTiming_Click);
			// 
			// itmFixSubtitle
			// 
			this.itmFixSubtitle.Name = "itmFixSubtitle";
			this.itmFixSubtitle.Size = new System.Drawing.Size(346, 22);
			this.itmFixSubtitle.Text = "رفع اشکال و شماره گذاری زیرنویس";
			this.itmFixSubtitle.Click += new System.EventHandler(this.itmFixSubtitle_Click);
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new System.Drawing.Size(343, 6);
			// 
			// itmSyncSubs
			// 
			this.itmSyncSubs.Name = "itmSyncSubs";
			this.itmSyncSubs.Size = new System.Drawing.Size(346, 22);
			this.itmSyncSubs.Text = "همگام سازی زیرنویس فارسی و انگلیسی جاری";
			this.itmSyncSubs.Click += new System.EventHandler(this.itmSyncSubs_Click);
			// 
			// itmTransferSubtitle
			// 
			this.itmTransferSubtitle.Name = "itmTransferSubtitle";
			this.itmTransferSubtitle.Size = new System.Drawing.Size(346, 22);
			this.itmTransferSubtitle.Text = "انتقال زیرنویس جاری به نسخه ای دیگر از زیرنویس";
			this.itmTransferSubtitle.Click += new System.EventHandler(this.itmTransferSubtitle_Click);
			// 
			// toolStripMenuItem21
			// 
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.Size = new System.Drawing.Size(343, 6);
			// 
			// itmConvertSubtitleToBitmap
			// 
			this.itmConvertSubtitleToBitmap.Name = "itmConvertSubtitleToBitmap";
			this.itmConvertSubtitleToBitmap.Size = new System.Drawing.Size(319, 22);
			this.itmConvertSubtitleToBitmap.Text = "تبدیل زیرنویس به فرمت های غیرمتنی (Sub/Idx)";
			this.itmConvertSubtitleToBitmap.Click += new System.EventHandler(this.itmConvertSubtitleToBitmap_Click);
			// 
			// toolStripMenuItem23
			// 
			this.toolStripMenuItem23.Name = "toolStripMenuItem23";
			this.toolStripMenuItem23.Size = new System.Drawing.Size(343, 6);
			// 
			// itmSettingsTool
			// 
			this.itmSettingsTool.Name = "itmSettingsTool";
			this.itmSettingsTool.Size = new System.Drawing.Size(346, 22);
			this.itmSettingsTool.Text = "تنظیمات";
			this.itmSettingsTool.Click += new System.EventHandler(this.itmSettingsTool_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmHelp,
			this.toolStripMenuItem3,
			this.itmSSNotes,
			this.toolStripMenuItem9,
			this.itmAbout});
			this.mnuHelp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(44, 20);
			this.mnuHelp.Text = "کمک";
			// 
			// itmHelp
			// 
			this.itmHelp.Name = "itmHelp";
			this.itmHelp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
			this.itmHelp.Size = new System.Drawing.Size(265, 22);
			this.itmHelp.Text = "راهنمای کار با نرم افزار";
			this.itmHelp.Click += new System.EventHandler(this.itmHelp_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(262, 6);
			// 
			// itmSSNotes
			// 
			this.itmSSNotes.Name = "itmSSNotes";
			this.itmSSNotes.Size = new System.Drawing.Size(265, 22);
			this.itmSSNotes.Text = "نکاتی در مورد ساختار صحیح زیرنویسها";
			this.itmSSNotes.Click += new System.EventHandler(this.itmSSNotes_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(262, 6);
			// 
			// itmAbout
			// 
			this.itmAbout.Name = "itmAbout";
			this.itmAbout.Size = new System.Drawing.Size(265, 22);
			this.itmAbout.Text = "درباره نرم افزار";
			this.itmAbout.Click += new System.EventHandler(this.itmAbout_Click);
			// 
			// toolMain
			// 
			this.toolMain.AutoSize = false;
			this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tlbNewProject,
			this.tlbLateProject,
			this.tlbMakeProgressReport,
			this.toolStripSeparator6,
			this.tlbNewSubtitle,
			this.tlbOpenSubtitle,
			this.tlbExportSubtitle,
			this.toolStripSeparator7,
			this.tlbSubtitleBookmarks,
			this.tlbCheckUnTranslatedWords,
			this.tlbCheckLongLines,
			this.tlbPropertiesCurrSubtitle,
			this.toolStripSeparator11,
			this.toolStripLabel3,
			this.txtJumpLine,
			this.toolStripLabel2,
			this.txtJumpTime,
			this.toolStripSeparator10,
			this.tlbRedo,
			this.tlbUndo,
			this.toolStripSeparator9,
			this.tlbSearch,
			this.toolStripSeparator8,
			this.tlbSettingsTool,
			this.cmbWord,
			this.toolStripLabel5,
			this.lblTranslate,
			this.toolStripSeparator12});
			this.toolMain.Location = new System.Drawing.Point(0, 24);
			this.toolMain.Name = "toolMain";
			this.toolMain.Size = new System.Drawing.Size(1013, 31);
			this.toolMain.TabIndex = 3;
			this.toolMain.Text = "toolStrip1";
			// 
			// tlbNewProject
			// 
			this.tlbNewProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbNewProject.Image = ((System.Drawing.Image)(resources.GetObject("tlbNewProject.Image")));
			this.tlbNewProject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbNewProject.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbNewProject.Name = "tlbNewProject";
			this.tlbNewProject.Size = new System.Drawing.Size(28, 28);
			this.tlbNewProject.ToolTipText = "ایجاد پروژه جدید";
			this.tlbNewProject.Click += new System.EventHandler(this.tlbNewProject_Click);
			// 
			// tlbLateProject
			// 
			this.tlbLateProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbLateProject.Image = ((System.Drawing.Image)(resources.GetObject("tlbLateProject.Image")));
			this.tlbLateProject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbLateProject.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbLateProject.Name = "tlbLateProject";
			this.tlbLateProject.Size = new System.Drawing.Size(28, 28);
			this.tlbLateProject.ToolTipText = "باز کردن پروژه های اخیر";
			this.tlbLateProject.Click += new System.EventHandler(this.tlbLateProject_Click);
			// 
			// tlbMakeProgressReport
			// 
			this.tlbMakeProgressReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbMakeProgressReport.Image = ((System.Drawing.Image)(resources.GetObject("tlbMakeProgressReport.Image")));
			this.tlbMakeProgressReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbMakeProgressReport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbMakeProgressReport.Name = "tlbMakeProgressReport";
			this.tlbMakeProgressReport.Size = new System.Drawing.Size(28, 28);
			this.tlbMakeProgressReport.ToolTipText = "ساخت پست گزارش پیشرفت کار";
			this.tlbMakeProgressReport.Click += new System.EventHandler(this.tlbMakeProgressReport_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
			// 
			// tlbNewSubtitle
			// 
			this.tlbNewSubtitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbNewSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("tlbNewSubtitle.Image")));
			this.tlbNewSubtitle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbNewSubtitle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbNewSubtitle.Name = "tlbNewSubtitle";
			this.tlbNewSubtitle.Size = new System.Drawing.Size(28, 28);
			this.tlbNewSubtitle.ToolTipText = "ایجاد زیرنویس جدید";
			this.tlbNewSubtitle.Click += new System.EventHandler(this.tlbNewSubtitle_Click);
			// 
			// tlbOpenSubtitle
			// 
			this.tlbOpenSubtitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbOpenSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("tlbOpenSubtitle.Image")));
			this.tlbOpenSubtitle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbOpenSubtitle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbOpenSubtitle.Name = "tlbOpenSubtitle";
			this.tlbOpenSubtitle.Size = new System.Drawing.Size(28, 28);
			this.tlbOpenSubtitle.ToolTipText = "بازکردن پروژه زیرنویس";
			this.tlbOpenSubtitle.Click += new System.EventHandler(this.tlbOpenSubtitle_Click);
			// 
			// tlbExportSubtitle
			// 
			this.tlbExportSubtitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbExportSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("tlbExportSubtitle.Image")));
			this.tlbExportSubtitle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbExportSubtitle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbExportSubtitle.Name = "tlbExportSubtitle";
			this.tlbExportSubtitle.Size = new System.Drawing.Size(28, 28);
			this.tlbExportSubtitle.ToolTipText = "انتشار نهایی زیرنویس";
			this.tlbExportSubtitle.Click += new System.EventHandler(this.tlbExportSubtitle_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 31);
			// 
			// tlbSubtitleBookmarks
			// 
			this.tlbSubtitleBookmarks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbSubtitleBookmarks.Image = ((System.Drawing.Image)(resources.GetObject("tlbSubtitleBookmarks.Image")));
			this.tlbSubtitleBookmarks.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbSubtitleBookmarks.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbSubtitleBookmarks.Name = "tlbSubtitleBookmarks";
			this.tlbSubtitleBookmarks.Size = new System.Drawing.Size(28, 28);
			this.tlbSubtitleBookmarks.ToolTipText = "فهرست بررسی های زیرنویس جاری";
			this.tlbSubtitleBookmarks.Click += new System.EventHandler(this.tlbSubtitleBookmarks_Click);
			// 
			// tlbCheckUnTranslatedWords
			// 
			this.tlbCheckUnTranslatedWords.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbCheckUnTranslatedWords.Image = ((System.Drawing.Image)(resources.GetObject("tlbCheckUnTranslatedWords.Image")));
			this.tlbCheckUnTranslatedWords.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbCheckUnTranslatedWords.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbCheckUnTranslatedWords.Name = "tlbCheckUnTranslatedWords";
			this.tlbCheckUnTranslatedWords.Size = new System.Drawing.Size(28, 28);
			this.tlbCheckUnTranslatedWords.ToolTipText = "بررسی خطوط ترجمه نشده احتمالی";
			this.tlbCheckUnTranslatedWords.Click += new System.EventHandler(this.tlbCheckUnTranslatedWords_Click);
			// 
			// tlbCheckLongLines
			// 
			this.tlbCheckLongLines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbCheckLongLines.Image = ((System.Drawing.Image)(resources.GetObject("tlbCheckLongLines.Image")));
			this.tlbCheckLongLines.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbCheckLongLines.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbCheckLongLines.Name = "tlbCheckLongLines";
			this.tlbCheckLongLines.Size = new System.Drawing.Size(28, 28);
			this.tlbCheckLongLines.ToolTipText = "بررسی خطوط طولانی (نمایش نادرست در پخش کننده ها)";
			this.tlbCheckLongLines.Click += new System.EventHandler(this.tlbCheckLongLines_Click);
			// 
			// tlbPropertiesCurrSubtitle
			// 
			this.tlbPropertiesCurrSubtitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbPropertiesCurrSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("tlbPropertiesCurrSubtitle.Image")));
			this.tlbPropertiesCurrSubtitle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbPropertiesCurrSubtitle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbPropertiesCurrSubtitle.Name = "tlbPropertiesCurrSubtitle";
			this.tlbPropertiesCurrSubtitle.Size = new System.Drawing.Size(28, 28);
			this.tlbPropertiesCurrSubtitle.ToolTipText = "تنظیمات زیرنویس جاری";
			this.tlbPropertiesCurrSubtitle.Click += new System.EventHandler(this.tlbPropertiesCurrSubtitle_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 31);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(62, 28);
			this.toolStripLabel3.Text = "پرش به خط:";
			// 
			// txtJumpLine
			// 
			this.txtJumpLine.AutoSize = false;
			this.txtJumpLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtJumpLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtJumpLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtJumpLine.Name = "txtJumpLine";
			this.txtJumpLine.Size = new System.Drawing.Size(35, 22);
			this.txtJumpLine.Text = "1";
			this.txtJumpLine.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtJumpLine.ToolTipText = "شماره خط موردنظر را وارد کرده و کلید Enter را بفشارید";
			this.txtJumpLine.Enter += new System.EventHandler(this.txtJumpLine_Enter);
			this.txtJumpLine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtJumpLine_KeyUp);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(67, 28);
			this.toolStripLabel2.Text = "پرش به زمان:";
			// 
			// txtJumpTime
			// 
			this.txtJumpTime.AutoSize = false;
			this.txtJumpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtJumpTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtJumpTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtJumpTime.Name = "txtJumpTime";
			this.txtJumpTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtJumpTime.Size = new System.Drawing.Size(75, 22);
			this.txtJumpTime.Text = "??:??:??,???";
			this.txtJumpTime.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtJumpTime.ToolTipText = "زمان موردنظر را وارد کرده و کلید Enter را بفشارید";
			this.txtJumpTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJumpTime_KeyDown);
			this.txtJumpTime.Enter += new System.EventHandler(this.txtJumpTime_Enter);
			this.txtJumpTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJumpTime_KeyPress);
			this.txtJumpTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtJumpTime_KeyUp);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 31);
			// 
			// tlbRedo
			// 
			this.tlbRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbRedo.Image = ((System.Drawing.Image)(resources.GetObject("tlbRedo.Image")));
			this.tlbRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbRedo.Name = "tlbRedo";
			this.tlbRedo.Size = new System.Drawing.Size(28, 28);
			this.tlbRedo.ToolTipText = "بازیابی عمل اخیر (Redo)";
			this.tlbRedo.Click += new System.EventHandler(this.tlbRedo_Click);
			// 
			// tlbUndo
			// 
			this.tlbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbUndo.Image = ((System.Drawing.Image)(resources.GetObject("tlbUndo.Image")));
			this.tlbUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbUndo.Name = "tlbUndo";
			this.tlbUndo.Size = new System.Drawing.Size(28, 28);
			this.tlbUndo.ToolTipText = "باطل کردن عمل اخیر (Undo)";
			this.tlbUndo.Click += new System.EventHandler(this.tlbUndo_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 31);
			// 
			// tlbSearch
			// 
			this.tlbSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tlbSearch.Image")));
			this.tlbSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbSearch.Name = "tlbSearch";
			this.tlbSearch.Size = new System.Drawing.Size(28, 28);
			this.tlbSearch.ToolTipText = "جستجو";
			this.tlbSearch.Click += new System.EventHandler(this.tlbSearch_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
			// 
			// tlbSettingsTool
			// 
			this.tlbSettingsTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tlbSettingsTool.Image = ((System.Drawing.Image)(resources.GetObject("tlbSettingsTool.Image")));
			this.tlbSettingsTool.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlbSettingsTool.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlbSettingsTool.Name = "tlbSettingsTool";
			this.tlbSettingsTool.Size = new System.Drawing.Size(28, 28);
			this.tlbSettingsTool.ToolTipText = "تنظیمات";
			this.tlbSettingsTool.Click += new System.EventHandler(this.tlbSettingsTool_Click);
			// 
			// cmbWord
			// 
			this.cmbWord.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmbWord.AutoSize = false;
			this.cmbWord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cmbWord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbWord.MaxDropDownItems = 10;
			this.cmbWord.Name = "cmbWord";
			this.cmbWord.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbWord.Size = new System.Drawing.Size(100, 22);
			this.cmbWord.Sorted = true;
			this.cmbWord.Text = "Word";
			this.cmbWord.SelectedIndexChanged += new System.EventHandler(this.cmbWord_SelectedIndexChanged);
			this.cmbWord.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbWord_KeyUp);
			// 
			// toolStripLabel5
			// 
			this.toolStripLabel5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripLabel5.Name = "toolStripLabel5";
			this.toolStripLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripLabel5.Size = new System.Drawing.Size(20, 28);
			this.toolStripLabel5.Text = "->";
			// 
			// lblTranslate
			// 
			this.lblTranslate.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
			this.lblTranslate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblTranslate.AutoSize = false;
			this.lblTranslate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lblTranslate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTranslate.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.lblTranslate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblTranslate.Name = "lblTranslate";
			this.lblTranslate.ReadOnly = true;
			this.lblTranslate.Size = new System.Drawing.Size(180, 22);
			this.lblTranslate.Text = "ترجمه فارسی";
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 31);
			// 
			// gGrid
			// 
			this.gGrid.Controls.Add(this.gridTexts);
			this.gGrid.Location = new System.Drawing.Point(568, 180);
			this.gGrid.Name = "gGrid";
			this.gGrid.Size = new System.Drawing.Size(191, 312);
			this.gGrid.TabIndex = 0;
			this.gGrid.TabStop = false;
			// 
			// gridTexts
			// 
			this.gridTexts.AllowUserToAddRows = false;
			this.gridTexts.AllowUserToDeleteRows = false;
			this.gridTexts.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridTexts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gridTexts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridTexts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Num,
			this.TBegin,
			this.TEnd,
			this.TText});
			this.gridTexts.ContextMenuStrip = this.cmnuSubtitleEdit;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridTexts.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridTexts.Location = new System.Drawing.Point(3, 11);
			this.gridTexts.MultiSelect = false;
			this.gridTexts.Name = "gridTexts";
			this.gridTexts.ReadOnly = true;
			this.gridTexts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridTexts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridTexts.Size = new System.Drawing.Size(185, 297);
			this.gridTexts.TabIndex = 0;
			this.gridTexts.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTexts_RowEnter);
			this.gridTexts.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridTexts_CellMouseDoubleClick);
			this.gridTexts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridTexts_KeyDown);
			// 
			// Num
			// 
			this.Num.HeaderText = "ش";
			this.Num.MinimumWidth = 50;
			this.Num.Name = "Num";
			this.Num.ReadOnly = true;
			this.Num.Width = 50;
			// 
			// TBegin
			// 
			this.TBegin.HeaderText = "شروع";
			this.TBegin.MinimumWidth = 90;
			this.TBegin.Name = "TBegin";
			this.TBegin.ReadOnly = true;
			this.TBegin.Width = 90;
			// 
			// TEnd
			// 
			this.TEnd.HeaderText = "پایان";
			this.TEnd.MinimumWidth = 90;
			this.TEnd.Name = "TEnd";
			this.TEnd.ReadOnly = true;
			this.TEnd.Width = 90;
			// 
			// TText
			// 
			this.TText.HeaderText = "متن";
			this.TText.MinimumWidth = 200;
			this.TText.Name = "TText";
			this.TText.ReadOnly = true;
			this.TText.Width = 200;
			// 
			// gProject
			// 
			this.gProject.Controls.Add(this.gridProject);
			this.gProject.Location = new System.Drawing.Point(568, 52);
			this.gProject.Name = "gProject";
			this.gProject.Size = new System.Drawing.Size(188, 133);
			this.gProject.TabIndex = 1;
			this.gProject.TabStop = false;
			this.gProject.Text = "پروژه جاری:";
			// 
			// gridProject
			// 
			this.gridProject.AllowUserToAddRows = false;
			this.gridProject.AllowUserToDeleteRows = false;
			this.gridProject.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.gridProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.TName,
			this.TCount,
			this.TProgress,
			this.Unicode});
			this.gridProject.ContextMenuStrip = this.cmnuSubtitles;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridProject.DefaultCellStyle = dataGridViewCellStyle6;
			this.gridProject.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.gridProject.Location = new System.Drawing.Point(2, 15);
			this.gridProject.MultiSelect = false;
			this.gridProject.Name = "gridProject";
			this.gridProject.ReadOnly = true;
			this.gridProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridProject.Size = new System.Drawing.Size(183, 114);
			this.gridProject.TabIndex = 0;
			this.gridProject.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gridProject_SortCompare);
			this.gridProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProject_CellDoubleClick);
			this.gridProject.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridProject_MouseDoubleClick);
			// 
			// TName
			// 
			this.TName.HeaderText = "نام";
			this.TName.MinimumWidth = 180;
			this.TName.Name = "TName";
			this.TName.ReadOnly = true;
			this.TName.Width = 180;
			// 
			// TCount
			// 
			this.TCount.HeaderText = "کل/ترجمه شده";
			this.TCount.MinimumWidth = 110;
			this.TCount.Name = "TCount";
			this.TCount.ReadOnly = true;
			this.TCount.Width = 110;
			// 
			// TProgress
			// 
			this.TProgress.HeaderText = "درصد پیشرفت";
			this.TProgress.MinimumWidth = 120;
			this.TProgress.Name = "TProgress";
			this.TProgress.ReadOnly = true;
			this.TProgress.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TProgress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.TProgress.Width = 120;
			// 
			// Unicode
			// 
			this.Unicode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.Unicode.HeaderText = "کدگذاری";
			this.Unicode.Items.AddRange(new object[] {
			"Arabic",
			"UTF8"});
			this.Unicode.MinimumWidth = 80;
			this.Unicode.Name = "Unicode";
			this.Unicode.ReadOnly = true;
			this.Unicode.Width = 80;
			// 
			// gEdit
			// 
			this.gEdit.Controls.Add(this.txtText);
			this.gEdit.Controls.Add(this.toolType);
			this.gEdit.Location = new System.Drawing.Point(0, 382);
			this.gEdit.Name = "gEdit";
			this.gEdit.Size = new System.Drawing.Size(565, 110);
			this.gEdit.TabIndex = 2;
			this.gEdit.TabStop = false;
			// 
			// txtText
			// 
			this.txtText.ContextMenuStrip = this.cmnuTextEdit;
			this.txtText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtText.Location = new System.Drawing.Point(1, 34);
			this.txtText.Name = "txtText";
			this.txtText.Size = new System.Drawing.Size(558, 75);
			this.txtText.TabIndex = 0;
			this.txtText.Text = "";
			this.txtText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyDown);
			this.txtText.SelectionChanged += new System.EventHandler(this.txtText_SelectionChanged);
			this.txtText.Enter += new System.EventHandler(this.txtText_Enter);
			this.txtText.Leave += new System.EventHandler(this.txtText_Leave);
			this.txtText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyUp);
			this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
			// 
			// toolType
			// 
			this.toolType.AutoSize = false;
			this.toolType.Dock = System.Windows.Forms.DockStyle.None;
			this.toolType.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnBold,
			this.btnItalic,
			this.btnUnderline,
			this.btnTextColor,
			this.btnColor,
			this.toolStripSeparator1,
			this.btnSiteTitles,
			this.btnTranslatorTitles,
			this.toolStripSeparator2,
			this.btnSavedWord,
			this.cmbSymbols,
			this.toolStripSeparator3,
			this.toolStripLabel1,
			this.lblCharacterInLine,
			this.lblCurrCharPos,
			this.btnCut,
			this.btnCopy,
			this.btnPaste,
			this.toolStripSeparator4,
			this.btnLanguage,
			this.toolStripSeparator5});
			this.toolType.Location = new System.Drawing.Point(1, 9);
			this.toolType.Name = "toolType";
			this.toolType.Size = new System.Drawing.Size(560, 22);
			this.toolType.TabIndex = 1;
			this.toolType.Text = "toolStrip2";
			// 
			// btnBold
			// 
			this.btnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnBold.Image = ((System.Drawing.Image)(resources.GetObject("btnBold.Image")));
			this.btnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBold.Name = "btnBold";
			this.btnBold.Size = new System.Drawing.Size(23, 19);
			this.btnBold.Text = "B";
			this.btnBold.ToolTipText = "جلوه پررنگ";
			this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
			// 
			// btnItalic
			// 
			this.btnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnItalic.Image = ((System.Drawing.Image)(resources.GetObject("btnItalic.Image")));
			this.btnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnItalic.Name = "btnItalic";
			this.btnItalic.Size = new System.Drawing.Size(23, 19);
			this.btnItalic.Text = "I";
			this.btnItalic.ToolTipText = "جلوه کج";
			this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
			// 
			// btnUnderline
			// 
			this.btnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnUnderline.Image")));
			this.btnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnderline.Name = "btnUnderline";
			this.btnUnderline.Size = new System.Drawing.Size(23, 19);
			this.btnUnderline.Text = "U";
			this.btnUnderline.ToolTipText = "جلوه زیرخط دار";
			this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
			// 
			// btnTextColor
			// 
			this.btnTextColor.AutoSize = false;
			this.btnTextColor.BackColor = System.Drawing.Color.Black;
			this.btnTextColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnTextColor.Image = ((System.Drawing.Image)(resources.GetObject("btnTextColor.Image")));
			this.btnTextColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTextColor.Name = "btnTextColor";
			this.btnTextColor.Size = new System.Drawing.Size(18, 18);
			this.btnTextColor.ToolTipText = "انتخاب رنگ";
			this.btnTextColor.Click += new System.EventHandler(this.btnTextColor_Click);
			// 
			// btnColor
			// 
			this.btnColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnColor.Image = ((System.Drawing.Image)(resources.GetObject("btnColor.Image")));
			this.btnColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnColor.Name = "btnColor";
			this.btnColor.Size = new System.Drawing.Size(23, 19);
			this.btnColor.Text = ":C";
			this.btnColor.ToolTipText = "جلوه رنگ";
			this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
			// 
			// btnSiteTitles
			// 
			this.btnSiteTitles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnSiteTitles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmBeginSiteTitle,
			this.itmEndSiteTitle});
			this.btnSiteTitles.Image = ((System.Drawing.Image)(resources.GetObject("btnSiteTitles.Image")));
			this.btnSiteTitles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSiteTitles.Name = "btnSiteTitles";
			this.btnSiteTitles.Size = new System.Drawing.Size(35, 19);
			this.btnSiteTitles.Text = "SL";
			this.btnSiteTitles.ToolTipText = "عناوین سایت";
			// 
			// itmBeginSiteTitle
			// 
			this.itmBeginSiteTitle.Name = "itmBeginSiteTitle";
			this.itmBeginSiteTitle.Size = new System.Drawing.Size(134, 22);
			this.itmBeginSiteTitle.Text = "عنوان آغازین";
			this.itmBeginSiteTitle.Click += new System.EventHandler(this.itmBeginSiteTitle_Click);
			// 
			// itmEndSiteTitle
			// 
			this.itmEndSiteTitle.Name = "itmEndSiteTitle";
			this.itmEndSiteTitle.Size = new System.Drawing.Size(134, 22);
			this.itmEndSiteTitle.Text = "عنوان پایانی";
			this.itmEndSiteTitle.Click += new System.EventHandler(this.itmEndSiteTitle_Click);
			// 
			// btnTranslatorTitles
			// 
			this.btnTranslatorTitles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnTranslatorTitles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmBeginTransTitle,
			this.itmEndTransTitle});
			this.btnTranslatorTitles.Image = ((System.Drawing.Image)(resources.GetObject("btnTranslatorTitles.Image")));
			this.btnTranslatorTitles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTranslatorTitles.Name = "btnTranslatorTitles";
			this.btnTranslatorTitles.Size = new System.Drawing.Size(36, 19);
			this.btnTranslatorTitles.Text = "TL";
			this.btnTranslatorTitles.ToolTipText = "عناوین مترجم";
			// 
			// itmBeginTransTitle
			// 
			this.itmBeginTransTitle.Name = "itmBeginTransTitle";
			this.itmBeginTransTitle.Size = new System.Drawing.Size(134, 22);
			this.itmBeginTransTitle.Text = "عنوان آغازین";
			this.itmBeginTransTitle.Click += new System.EventHandler(this.itmBeginTransTitle_Click);
			// 
			// itmEndTransTitle
			// 
			this.itmEndTransTitle.Name = "itmEndTransTitle";
			this.itmEndTransTitle.Size = new System.Drawing.Size(134, 22);
			this.itmEndTransTitle.Text = "عنوان پایانی";
			this.itmEndTransTitle.Click += new System.EventHandler(this.itmEndTransTitle_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 22);
			// 
			// btnSavedWord
			// 
			this.btnSavedWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnSavedWord.Image = ((System.Drawing.Image)(resources.GetObject("btnSavedWord.Image")));
			this.btnSavedWord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSavedWord.Name = "btnSavedWord";
			this.btnSavedWord.Size = new System.Drawing.Size(40, 19);
			this.btnSavedWord.Text = "SW";
			this.btnSavedWord.ToolTipText = "کلمات ذخیره شده";
			this.btnSavedWord.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btnSavedWord_DropDownItemClicked);
			// 
			// cmbSymbols
			// 
			this.cmbSymbols.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem24,
			this.toolStripMenuItem25,
			this.toolStripMenuItem26});
			this.cmbSymbols.Image = ((System.Drawing.Image)(resources.GetObject("cmbSymbols.Image")));
			this.cmbSymbols.Name = "cmbSymbols";
			this.cmbSymbols.Size = new System.Drawing.Size(29, 19);
			this.cmbSymbols.ToolTipText = "سمبل های خاص";
			this.cmbSymbols.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmbSymbols_DropDownItemClicked);
			// 
			// toolStripMenuItem24
			// 
			this.toolStripMenuItem24.Name = "toolStripMenuItem24";
			this.toolStripMenuItem24.Size = new System.Drawing.Size(85, 22);
			this.toolStripMenuItem24.Text = "¶";
			// 
			// toolStripMenuItem25
			// 
			this.toolStripMenuItem25.Name = "toolStripMenuItem25";
			this.toolStripMenuItem25.Size = new System.Drawing.Size(85, 22);
			this.toolStripMenuItem25.Text = "©";
			// 
			// toolStripMenuItem26
			// 
			this.toolStripMenuItem26.Name = "toolStripMenuItem26";
			this.toolStripMenuItem26.Size = new System.Drawing.Size(85, 22);
			this.toolStripMenuItem26.Text = "®";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 22);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripLabel1.Size = new System.Drawing.Size(117, 19);
			this.toolStripLabel1.Text = "تعداد کاراکتر خط جاری:";
			// 
			// lblCharacterInLine
			// 
			this.lblCharacterInLine.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblCharacterInLine.AutoSize = false;
			this.lblCharacterInLine.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCharacterInLine.Name = "lblCharacterInLine";
			this.lblCharacterInLine.Size = new System.Drawing.Size(50, 19);
			this.lblCharacterInLine.Tag = "0";
			// 
			// lblCurrCharPos
			// 
			this.lblCurrCharPos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblCurrCharPos.AutoSize = false;
			this.lblCurrCharPos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrCharPos.ForeColor = System.Drawing.Color.Blue;
			this.lblCurrCharPos.Name = "lblCurrCharPos";
			this.lblCurrCharPos.Size = new System.Drawing.Size(30, 19);
			// 
			// btnCut
			// 
			this.btnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCut.Image = ((System.Drawing.Image)(resources.GetObject("btnCut.Image")));
			this.btnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCut.Name = "btnCut";
			this.btnCut.Size = new System.Drawing.Size(23, 19);
			this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
			// 
			// btnCopy
			// 
			this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
			this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(23, 19);
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnPaste
			// 
			this.btnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPaste.Image = ((System.Drawing.Image)(resources.GetObject("btnPaste.Image")));
			this.btnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPaste.Name = "btnPaste";
			this.btnPaste.Size = new System.Drawing.Size(23, 19);
			this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 22);
			// 
			// btnLanguage
			// 
			this.btnLanguage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnLanguage.Image = ((System.Drawing.Image)(resources.GetObject("btnLanguage.Image")));
			this.btnLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnLanguage.Name = "btnLanguage";
			this.btnLanguage.Size = new System.Drawing.Size(44, 19);
			this.btnLanguage.Text = "فارسی";
			this.btnLanguage.ToolTipText = "زبان نوشتاری فعال";
			this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 22);
			// 
			// gPlayer
			// 
			this.gPlayer.Controls.Add(this.txtSubtitle);
			this.gPlayer.Controls.Add(this.pPlayer);
			this.gPlayer.Controls.Add(this.progressTime);
			this.gPlayer.Controls.Add(this.gControlPanel);
			this.gPlayer.Location = new System.Drawing.Point(3, 46);
			this.gPlayer.Name = "gPlayer";
			this.gPlayer.Size = new System.Drawing.Size(562, 341);
			this.gPlayer.TabIndex = 3;
			this.gPlayer.TabStop = false;
			// 
			// txtSubtitle
			// 
			this.txtSubtitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.txtSubtitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSubtitle.ContextMenuStrip = this.cmnuEngTextEdit;
			this.txtSubtitle.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSubtitle.ForeColor = System.Drawing.Color.White;
			this.txtSubtitle.Location = new System.Drawing.Point(5, 106);
			this.txtSubtitle.Multiline = true;
			this.txtSubtitle.Name = "txtSubtitle";
			this.txtSubtitle.ReadOnly = true;
			this.txtSubtitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSubtitle.Size = new System.Drawing.Size(551, 67);
			this.txtSubtitle.TabIndex = 1;
			this.txtSubtitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSubtitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubtitle_KeyDown);
			// 
			// cmnuEngTextEdit
			// 
			this.cmnuEngTextEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmnuEngTextEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmSearchInCurrSubEng,
			this.itmSearchInOtherSubEng,
			this.toolStripMenuItem15,
			this.JumpToPerEqualEngTime});
			this.cmnuEngTextEdit.Name = "cmnuEngTextEdit";
			this.cmnuEngTextEdit.Size = new System.Drawing.Size(257, 76);
			// 
			// itmSearchInCurrSubEng
			// 
			this.itmSearchInCurrSubEng.Name = "itmSearchInCurrSubEng";
			this.itmSearchInCurrSubEng.Size = new System.Drawing.Size(256, 22);
			this.itmSearchInCurrSubEng.Text = "جستجوی عبارت در زیرنویس جاری";
			this.itmSearchInCurrSubEng.Click += new System.EventHandler(this.itmSearchInCurrSubEng_Click);
			// 
			// itmSearchInOtherSubEng
			// 
			this.itmSearchInOtherSubEng.Name = "itmSearchInOtherSubEng";
			this.itmSearchInOtherSubEng.Size = new System.Drawing.Size(256, 22);
			this.itmSearchInOtherSubEng.Text = "جستجوی عبارت در سایر زیرنویس ها";
			this.itmSearchInOtherSubEng.Click += new System.EventHandler(this.itmSearchInOtherSubEng_Click);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(253, 6);
			// 
			// JumpToPerEqualEngTime
			// 
			this.JumpToPerEqualEngTime.Name = "JumpToPerEqualEngTime";
			this.JumpToPerEqualEngTime.Size = new System.Drawing.Size(256, 22);
			this.JumpToPerEqualEngTime.Text = "پرش به زیرنویس فارسی همزمان";
			this.JumpToPerEqualEngTime.Click += new System.EventHandler(this.JumpToPerEqualEngTime_Click);
			// 
			// pPlayer
			// 
			this.pPlayer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.pPlayer.Location = new System.Drawing.Point(3, 11);
			this.pPlayer.Name = "pPlayer";
			this.pPlayer.Size = new System.Drawing.Size(555, 193);
			this.pPlayer.TabIndex = 15;
			// 
			// progressTime
			// 
			this.progressTime.Cursor = System.Windows.Forms.Cursors.Hand;
			this.progressTime.Location = new System.Drawing.Point(2, 204);
			this.progressTime.Name = "progressTime";
			this.progressTime.Size = new System.Drawing.Size(556, 13);
			this.progressTime.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressTime.TabIndex = 14;
			this.progressTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.progressTime_MouseUp);
			// 
			// gControlPanel
			// 
			this.gControlPanel.Controls.Add(this.pControlPlay);
			this.gControlPanel.Controls.Add(this.pTime);
			this.gControlPanel.Location = new System.Drawing.Point(4, 214);
			this.gControlPanel.Name = "gControlPanel";
			this.gControlPanel.Size = new System.Drawing.Size(554, 40);
			this.gControlPanel.TabIndex = 0;
			this.gControlPanel.TabStop = false;
			// 
			// pControlPlay
			// 
			this.pControlPlay.Controls.Add(this.cmdSubNewLineStart);
			this.pControlPlay.Controls.Add(this.label2);
			this.pControlPlay.Controls.Add(this.cmdSubNewLineEnd);
			this.pControlPlay.Controls.Add(this.label7);
			this.pControlPlay.Controls.Add(this.label6);
			this.pControlPlay.Controls.Add(this.label5);
			this.pControlPlay.Controls.Add(this.label4);
			this.pControlPlay.Controls.Add(this.label3);
			this.pControlPlay.Controls.Add(this.lblDelay);
			this.pControlPlay.Controls.Add(this.cmdResyncSooner);
			this.pControlPlay.Controls.Add(this.cmdResyncLater);
			this.pControlPlay.Controls.Add(this.cmdOpen);
			this.pControlPlay.Controls.Add(this.lblVolume);
			this.pControlPlay.Controls.Add(this.pictureBox1);
			this.pControlPlay.Controls.Add(this.Volume);
			this.pControlPlay.Controls.Add(this.cmdPreT);
			this.pControlPlay.Controls.Add(this.cmdNextT);
			this.pControlPlay.Controls.Add(this.cmdBackward);
			this.pControlPlay.Controls.Add(this.cmdForward);
			this.pControlPlay.Controls.Add(this.cmdPlay);
			this.pControlPlay.Enabled = false;
			this.pControlPlay.Location = new System.Drawing.Point(2, 12);
			this.pControlPlay.Name = "pControlPlay";
			this.pControlPlay.Size = new System.Drawing.Size(435, 24);
			this.pControlPlay.TabIndex = 13;
			// 
			// cmdSubNewLineStart
			// 
			this.cmdSubNewLineStart.Appearance = System.Windows.Forms.Appearance.Button;
			this.cmdSubNewLineStart.Image = ((System.Drawing.Image)(resources.GetObject("cmdSubNewLineStart.Image")));
			this.cmdSubNewLineStart.Location = new System.Drawing.Point(169, 1);
			this.cmdSubNewLineStart.Name = "cmdSubNewLineStart";
			this.cmdSubNewLineStart.Size = new System.Drawing.Size(24, 21);
			this.cmdSubNewLineStart.TabIndex = 16;
			this.toolTip1.SetToolTip(this.cmdSubNewLineStart, "علامت زدن زمان شروع خط جدید (F7)");
			this.cmdSubNewLineStart.UseVisualStyleBackColor = true;
			this.cmdSubNewLineStart.CheckedChanged += new System.EventHandler(this.cmdSubNewLineStart_CheckedChanged);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Silver;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(164, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(3, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "label2";
			// 
			// cmdSubNewLineEnd
			// 
			this.cmdSubNewLineEnd.Image = ((System.Drawing.Image)(resources.GetObject("cmdSubNewLineEnd.Image")));
			this.cmdSubNewLineEnd.Location = new System.Drawing.Point(193, 1);
			this.cmdSubNewLineEnd.Name = "cmdSubNewLineEnd";
			this.cmdSubNewLineEnd.Size = new System.Drawing.Size(24, 21);
			this.cmdSubNewLineEnd.TabIndex = 22;
			this.toolTip1.SetToolTip(this.cmdSubNewLineEnd, "علامت زدن زمان پایان خط جدید (F8)");
			this.cmdSubNewLineEnd.UseVisualStyleBackColor = true;
			this.cmdSubNewLineEnd.Click += new System.EventHandler(this.cmdSubNewLineEnd_Click);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Silver;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Location = new System.Drawing.Point(325, 6);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(3, 13);
			this.label7.TabIndex = 20;
			this.label7.Text = "label7";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Silver;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Location = new System.Drawing.Point(251, 6);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(3, 13);
			this.label6.TabIndex = 19;
			this.label6.Text = "label6";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Silver;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Location = new System.Drawing.Point(220, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(3, 13);
			this.label5.TabIndex = 18;
			this.label5.Text = "label5";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Silver;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(110, 6);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(3, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "label4";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Silver;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(54, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(3, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "label3";
			// 
			// lblDelay
			// 
			this.lblDelay.Location = new System.Drawing.Point(290, 4);
			this.lblDelay.Name = "lblDelay";
			this.lblDelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDelay.Size = new System.Drawing.Size(35, 14);
			this.lblDelay.TabIndex = 10;
			this.lblDelay.Text = "0";
			this.lblDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdResyncSooner
			// 
			this.cmdResyncSooner.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdResyncSooner.Location = new System.Drawing.Point(256, 1);
			this.cmdResyncSooner.Name = "cmdResyncSooner";
			this.cmdResyncSooner.Size = new System.Drawing.Size(17, 21);
			this.cmdResyncSooner.TabIndex = 6;
			this.cmdResyncSooner.Text = "S";
			this.toolTip1.SetToolTip(this.cmdResyncSooner, "نمایش زودتر زیرنویس");
			this.cmdResyncSooner.UseVisualStyleBackColor = true;
			this.cmdResyncSooner.Click += new System.EventHandler(this.cmdResyncSooner_Click);
			// 
			// cmdResyncLater
			// 
			this.cmdResyncLater.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdResyncLater.Location = new System.Drawing.Point(273, 1);
			this.cmdResyncLater.Name = "cmdResyncLater";
			this.cmdResyncLater.Size = new System.Drawing.Size(17, 21);
			this.cmdResyncLater.TabIndex = 7;
			this.cmdResyncLater.Text = "L";
			this.toolTip1.SetToolTip(this.cmdResyncLater, "نمایش دیرتر زیرنویس");
			this.cmdResyncLater.UseVisualStyleBackColor = true;
			this.cmdResyncLater.Click += new System.EventHandler(this.cmdResyncLater_Click);
			// 
			// cmdOpen
			// 
			this.cmdOpen.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpen.Image")));
			this.cmdOpen.Location = new System.Drawing.Point(225, 1);
			this.cmdOpen.Name = "cmdOpen";
			this.cmdOpen.Size = new System.Drawing.Size(24, 21);
			this.cmdOpen.TabIndex = 5;
			this.toolTip1.SetToolTip(this.cmdOpen, "انتخاب ویدئو");
			this.cmdOpen.UseVisualStyleBackColor = true;
			this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
			// 
			// lblVolume
			// 
			this.lblVolume.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblVolume.Location = new System.Drawing.Point(395, 4);
			this.lblVolume.Name = "lblVolume";
			this.lblVolume.Size = new System.Drawing.Size(19, 14);
			this.lblVolume.TabIndex = 7;
			this.lblVolume.Text = "10";
			this.lblVolume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(414, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(19, 18);
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// Volume
			// 
			this.Volume.AutoSize = false;
			this.Volume.Location = new System.Drawing.Point(327, 1);
			this.Volume.Name = "Volume";
			this.Volume.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Volume.Size = new System.Drawing.Size(76, 22);
			this.Volume.TabIndex = 8;
			this.Volume.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTip1.SetToolTip(this.Volume, "تنظیم صدا");
			this.Volume.Value = 10;
			this.Volume.ValueChanged += new System.EventHandler(this.Volume_ValueChanged);
			this.Volume.Scroll += new System.EventHandler(this.Volume_Scroll);
			// 
			// cmdPreT
			// 
			this.cmdPreT.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreT.Image")));
			this.cmdPreT.Location = new System.Drawing.Point(115, 1);
			this.cmdPreT.Name = "cmdPreT";
			this.cmdPreT.Size = new System.Drawing.Size(24, 21);
			this.cmdPreT.TabIndex = 3;
			this.toolTip1.SetToolTip(this.cmdPreT, "پرش به زیرنویس قبلی انگلیسی (F5)");
			this.cmdPreT.UseVisualStyleBackColor = true;
			this.cmdPreT.Click += new System.EventHandler(this.cmdPreT_Click);
			// 
			// cmdNextT
			// 
			this.cmdNextT.Image = ((System.Drawing.Image)(resources.GetObject("cmdNextT.Image")));
			this.cmdNextT.Location = new System.Drawing.Point(139, 1);
			this.cmdNextT.Name = "cmdNextT";
			this.cmdNextT.Size = new System.Drawing.Size(24, 21);
			this.cmdNextT.TabIndex = 4;
			this.toolTip1.SetToolTip(this.cmdNextT, "پرش به زیرنویس بعدی انگلیسی (F6)");
			this.cmdNextT.UseVisualStyleBackColor = true;
			this.cmdNextT.Click += new System.EventHandler(this.cmdNextT_Click);
			// 
			// cmdBackward
			// 
			this.cmdBackward.Image = ((System.Drawing.Image)(resources.GetObject("cmdBackward.Image")));
			this.cmdBackward.Location = new System.Drawing.Point(59, 1);
			this.cmdBackward.Name = "cmdBackward";
			this.cmdBackward.Size = new System.Drawing.Size(24, 21);
			this.cmdBackward.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cmdBackward, "پرش به عقب (F3)");
			this.cmdBackward.UseVisualStyleBackColor = true;
			this.cmdBackward.Click += new System.EventHandler(this.cmdBackward_Click);
			// 
			// cmdForward
			// 
			this.cmdForward.Image = ((System.Drawing.Image)(resources.GetObject("cmdForward.Image")));
			this.cmdForward.Location = new System.Drawing.Point(83, 1);
			this.cmdForward.Name = "cmdForward";
			this.cmdForward.Size = new System.Drawing.Size(24, 21);
			this.cmdForward.TabIndex = 2;
			this.toolTip1.SetToolTip(this.cmdForward, "پرش به جلو (F4)");
			this.cmdForward.UseVisualStyleBackColor = true;
			this.cmdForward.Click += new System.EventHandler(this.cmdForward_Click);
			// 
			// cmdPlay
			// 
			this.cmdPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.cmdPlay.ImageIndex = 0;
			this.cmdPlay.ImageList = this.imageList1;
			this.cmdPlay.Location = new System.Drawing.Point(3, 1);
			this.cmdPlay.Name = "cmdPlay";
			this.cmdPlay.Size = new System.Drawing.Size(49, 21);
			this.cmdPlay.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmdPlay, "پخش/توقف فیلم (Ctrl+P)");
			this.cmdPlay.UseVisualStyleBackColor = true;
			this.cmdPlay.Click += new System.EventHandler(this.cmdPlay_Click);
			// 
			// imageList1
			// 
			this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Play.Image")));
			this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Pause.Image")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Play.ico");
			this.imageList1.Images.SetKeyName(1, "Pause.ico");
			// 
			// pTime
			// 
			this.pTime.Controls.Add(this.lblCurrent);
			this.pTime.Controls.Add(this.lblDuration);
			this.pTime.Controls.Add(this.label1);
			this.pTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.pTime.Location = new System.Drawing.Point(372, 13);
			this.pTime.Name = "pTime";
			this.pTime.Size = new System.Drawing.Size(177, 20);
			this.pTime.TabIndex = 12;
			// 
			// lblCurrent
			// 
			this.lblCurrent.ForeColor = System.Drawing.Color.Blue;
			this.lblCurrent.Location = new System.Drawing.Point(2, 2);
			this.lblCurrent.Name = "lblCurrent";
			this.lblCurrent.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCurrent.Size = new System.Drawing.Size(82, 17);
			this.lblCurrent.TabIndex = 13;
			this.lblCurrent.Text = "00:00:00,000";
			this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDuration
			// 
			this.lblDuration.Location = new System.Drawing.Point(89, 2);
			this.lblDuration.Name = "lblDuration";
			this.lblDuration.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDuration.Size = new System.Drawing.Size(84, 17);
			this.lblDuration.TabIndex = 12;
			this.lblDuration.Text = "00:00:00,000";
			this.lblDuration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(82, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 14);
			this.label1.TabIndex = 14;
			this.label1.Text = "/";
			// 
			// cmnuSubtitleEdit
			// 
			this.cmnuSubtitleEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmnuSubtitleEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.itmAddLineBefCurr,
			this.itmAddLineAfCurr,
			this.itmRemoveLine,
			this.itmEditTime,
			this.toolStripMenuItem12,
			this.itmAddRemoveTransLine,
			this.itmCheckedPersianLines,
			this.itmJumpToNextUnTranslate,
			this.toolStripMenuItem19,
			this.itmAddRemoveBookmark,
			this.itmJumpToPreBookmark,
			this.itmJumpToNextBookmark,
			this.itmExportBookmarks,
			this.toolStripMenuItem13,
			this.itmJumpToLine,
			this.itmJumpToTimePer,
			this.itmJump2CurrLine});
			this.cmnuSubtitleEdit.Name = "cmnuSubtitleEdit";
			this.cmnuSubtitleEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmnuSubtitleEdit.Size = new System.Drawing.Size(382, 330);
			// 
			// itmAddLineBefCurr
			// 
			this.itmAddLineBefCurr.Name = "itmAddLineBefCurr";
			this.itmAddLineBefCurr.Size = new System.Drawing.Size(381, 22);
			this.itmAddLineBefCurr.Text = "اضافه کردن خط جدید قبل از خط جاری";
			this.itmAddLineBefCurr.Click += new System.EventHandler(this.itmAddLineBefCurr_Click);
			// 
			// itmAddLineAfCurr
			// 
			this.itmAddLineAfCurr.Name = "itmAddLineAfCurr";
			this.itmAddLineAfCurr.Size = new System.Drawing.Size(381, 22);
			this.itmAddLineAfCurr.Text = "اضافه کردن خط جدید بعد از خط جاری";
			this.itmAddLineAfCurr.Click += new System.EventHandler(this.itmAddLineAfCurr_Click);
			// 
			// itmRemoveLine
			// 
			this.itmRemoveLine.Name = "itmRemoveLine";
			this.itmRemoveLine.Size = new System.Drawing.Size(381, 22);
			this.itmRemoveLine.Text = "حذف خط جاری";
			this.itmRemoveLine.Click += new System.EventHandler(this.itmRemoveLine_Click);
			// 
			// itmEditTime
			// 
			this.itmEditTime.Name = "itmEditTime";
			this.itmEditTime.Size = new System.Drawing.Size(381, 22);
			this.itmEditTime.Text = "ویرایش زمان شروع و پایان خط جاری";
			this.itmEditTime.Click += new System.EventHandler(this.itmEditTime_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(378, 6);
			// 
			// itmAddRemoveTransLine
			// 
			this.itmAddRemoveTransLine.Name = "itmAddRemoveTransLine";
			this.itmAddRemoveTransLine.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
			this.itmAddRemoveTransLine.Size = new System.Drawing.Size(381, 22);
			this.itmAddRemoveTransLine.Text = "علامت زدن/نزدن خط جاری به عنوان ترجمه شده";
			this.itmAddRemoveTransLine.Click += new System.EventHandler(this.itmAddRemoveTransLine_Click);
			// 
			// itmCheckedPersianLines
			// 
			this.itmCheckedPersianLines.Name = "itmCheckedPersianLines";
			this.itmCheckedPersianLines.Size = new System.Drawing.Size(381, 22);
			this.itmCheckedPersianLines.Text = "علامت زدن خطوط شامل کلمات فارسی به عنوان ترجمه شده";
			this.itmCheckedPersianLines.Click += new System.EventHandler(this.itmCheckedPersianLines_Click);
			// 
			// itmJumpToNextUnTranslate
			// 
			this.itmJumpToNextUnTranslate.Name = "itmJumpToNextUnTranslate";
			this.itmJumpToNextUnTranslate.Size = new System.Drawing.Size(381, 22);
			this.itmJumpToNextUnTranslate.Text = "پرش به اولین خط ترجمه نشده بعدی";
			this.itmJumpToNextUnTranslate.Click += new System.EventHandler(this.itmJumpToNextUnTranslate_Click);
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new System.Drawing.Size(378, 6);
			// 
			// itmAddRemoveBookmark
			// 
			this.itmAddRemoveBookmark.Name = "itmAddRemoveBookmark";
			this.itmAddRemoveBookmark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
			this.itmAddRemoveBookmark.Size = new System.Drawing.Size(381, 22);
			this.itmAddRemoveBookmark.Text = "اضافه/حذف خط جاری به فهرست بررسی ها";
			this.itmAddRemoveBookmark.Click += new System.EventHandler(this.itmAddRemoveBookmark_Click);
			// 
			// itmJumpToPreBookmark
			// 
			this.itmJumpToPreBookmark.Name = "itmJumpToPreBookmark";
			this.itmJumpToPreBookmark.Size = new System.Drawing.Size(381, 22);
			this.itmJumpToPreBookmark.Text = "پرش به خط علامت زده شده قبلی در فهرست بررسی ها";
			this.itmJumpToPreBookmark.Click += new System.EventHandler(this.itmJumpToPreBookmark_Click);
			// 
			// itmJumpToNextBookmark
			// 
			this.itmJumpToNextBookmark.Name = "itmJumpToNextBookmark";
			this.itmJumpToNextBookmark.Size = new System.Drawing.Size(381, 22);
			this.itmJumpToNextBookmark.Text = "پرش به خط علامت زده شده بعدی در فهرست بررسی ها";
			this.itmJumpToNextBookmark.Click += new System.EventHandler(this.itmJumpToNextBookmark_Click);
			// 
			// itmExportBookmarks
			// 
			this.itmExportBookmarks.Name = "itmExportBookmarks";
			this.itmExportBookmarks.Size = new System.Drawing.Size(381, 22);
			this.itmExportBookmarks.Text = "استخراج خطوط علامت زده شده در یک فایل مجزا...";
			this.itmExportBookmarks.Click += new System.EventHandler(this.itmExportBookmarks_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(378, 6);
			// 
			// itmJumpToLine
			// 
			this.itmJumpToLine.Name = "itmJumpToLine";
			this.itmJumpToLine.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
			this.itmJumpToLine.Size = new System.Drawing.Size(381, 22);
			this.itmJumpToLine.Text = "پرش به خط ...";
			this.itmJumpToLine.Click += new System.EventHandler(this.itmJumpToLine_Click);
			// 
			// itmJumpToTimePer
			// 
			this.itmJumpToTimePer.Name = "itmJumpToTimePer";
			this.itmJumpToTimePer.Size = new System.Drawing.Size(381, 22);
			this.itmJumpToTimePer.Text = "پرش به زمان ...";
			this.itmJumpToTimePer.Click += new System.EventHandler(this.itmJumpToTimePer_Click);
			// 
			// itmJump2CurrLine
			// 
			this.itmJump2CurrLine.Name = "itmJump2CurrLine";
			this.itmJump2CurrLine.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
			this.itmJump2CurrLine.Size = new System.Drawing.Size(381, 22);
			this.itmJump2CurrLine.Text = "پرش به زمان خط جاری";
			this.itmJump2CurrLine.Click += new System.EventHandler(this.itmJump2CurrLine_Click);
			// 
			// tmUpdateTime
			// 
			this.tmUpdateTime.Tick += new System.EventHandler(this.tmUpdateTime_Tick);
			// 
			// tmShowSubtitle
			// 
			this.tmShowSubtitle.Interval = 10;
			this.tmShowSubtitle.Tick += new System.EventHandler(this.tmShowSubtitle_Tick);
			// 
			// cmnuTextEdit
			// 
			this.cmnuTextEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmnuTextEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnAddToSavedWord,
			this.btnClearSavedWord,
			this.toolStripMenuItem18,
			this.itmSearchInCurrSub,
			this.itmSearchInOtherSub});
			this.cmnuTextEdit.Name = "cmnuTextEdit";
			this.cmnuTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmnuTextEdit.Size = new System.Drawing.Size(257, 98);
			// 
			// btnAddToSavedWord
			// 
			this.btnAddToSavedWord.Name = "btnAddToSavedWord";
			this.btnAddToSavedWord.Size = new System.Drawing.Size(256, 22);
			this.btnAddToSavedWord.Text = "اضافه به لیست ذخیره ها";
			this.btnAddToSavedWord.Click += new System.EventHandler(this.btnAddToSavedWord_Click);
			// 
			// btnClearSavedWord
			// 
			this.btnClearSavedWord.Name = "btnClearSavedWord";
			this.btnClearSavedWord.Size = new System.Drawing.Size(256, 22);
			this.btnClearSavedWord.Text = "پاک سازی لیست ذخیره ها";
			this.btnClearSavedWord.Click += new System.EventHandler(this.btnClearSavedWord_Click);
			// 
			// toolStripMenuItem18
			// 
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.Size = new System.Drawing.Size(253, 6);
			// 
			// itmSearchInCurrSub
			// 
			this.itmSearchInCurrSub.Name = "itmSearchInCurrSub";
			this.itmSearchInCurrSub.Size = new System.Drawing.Size(256, 22);
			this.itmSearchInCurrSub.Text = "جستجوی عبارت در زیرنویس جاری";
			this.itmSearchInCurrSub.Click += new System.EventHandler(this.itmSearchInCurrSub_Click);
			// 
			// itmSearchInOtherSub
			// 
			this.itmSearchInOtherSub.Name = "itmSearchInOtherSub";
			this.itmSearchInOtherSub.Size = new System.Drawing.Size(256, 22);
			this.itmSearchInOtherSub.Text = "جستجوی عبارت در سایر زیرنویس ها";
			this.itmSearchInOtherSub.Click += new System.EventHandler(this.itmSearchInOtherSub_Click);
			// 
			// tmLineisTooLong
			// 
			this.tmLineisTooLong.Interval = 400;
			this.tmLineisTooLong.Tick += new System.EventHandler(this.tmLineisTooLong_Tick);
			// 
			// cmnuSubtitles
			// 
			this.cmnuSubtitles.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmnuSubtitles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmnuRenameSubtitle,
			this.cmnuRemoveSubtitle,
			this.SaveCurrentSort,
			this.toolStripMenuItem5,
			this.mnuOpenSubFile,
			this.mnuOpenEngSubFile,
			this.toolStripMenuItem6,
			this.cmnuSaveAsSubtitle,
			this.cmnuExportSubtitle,
			this.toolStripMenuItem7,
			this.cmnuPropetiesSubtitle});
			this.cmnuSubtitles.Name = "cmnuSubtitles";
			this.cmnuSubtitles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmnuSubtitles.Size = new System.Drawing.Size(234, 198);
			// 
			// cmnuRenameSubtitle
			// 
			this.cmnuRenameSubtitle.Name = "cmnuRenameSubtitle";
			this.cmnuRenameSubtitle.Size = new System.Drawing.Size(233, 22);
			this.cmnuRenameSubtitle.Text = "تغییر نام";
			this.cmnuRenameSubtitle.Click += new System.EventHandler(this.cmnuRenameSubtitle_Click);
			// 
			// cmnuRemoveSubtitle
			// 
			this.cmnuRemoveSubtitle.Name = "cmnuRemoveSubtitle";
			this.cmnuRemoveSubtitle.Size = new System.Drawing.Size(233, 22);
			this.cmnuRemoveSubtitle.Text = "حذف";
			this.cmnuRemoveSubtitle.Click += new System.EventHandler(this.cmnuRemoveSubtitle_Click);
			// 
			// SaveCurrentSort
			// 
			this.SaveCurrentSort.Name = "SaveCurrentSort";
			this.SaveCurrentSort.Size = new System.Drawing.Size(233, 22);
			this.SaveCurrentSort.Text = "ذخیره ترتیب فعلی زیرنویس ها";
			this.SaveCurrentSort.Click += new System.EventHandler(this.SaveCurrentSort_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(230, 6);
			// 
			// mnuOpenSubFile
			// 
			this.mnuOpenSubFile.Name = "mnuOpenSubFile";
			this.mnuOpenSubFile.Size = new System.Drawing.Size(233, 22);
			this.mnuOpenSubFile.Text = "باز کردن فایل زیرنویس فارسی";
			this.mnuOpenSubFile.Click += new System.EventHandler(this.mnuOpenSubFile_Click);
			// 
			// mnuOpenEngSubFile
			// 
			this.mnuOpenEngSubFile.Name = "mnuOpenEngSubFile";
			this.mnuOpenEngSubFile.Size = new System.Drawing.Size(233, 22);
			this.mnuOpenEngSubFile.Text = "باز کردن فایل زیرنویس انگلیسی";
			this.mnuOpenEngSubFile.Click += new System.EventHandler(this.mnuOpenEngSubFile_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(230, 6);
			// 
			// cmnuSaveAsSubtitle
			// 
			this.cmnuSaveAsSubtitle.Name = "cmnuSaveAsSubtitle";
			this.cmnuSaveAsSubtitle.Size = new System.Drawing.Size(233, 22);
			this.cmnuSaveAsSubtitle.Text = "ذخیره پروژه زیرنویس جاری در ...";
			this.cmnuSaveAsSubtitle.Click += new System.EventHandler(this.cmnuSaveAsSubtitle_Click);
			// 
			// cmnuExportSubtitle
			// 
			this.cmnuExportSubtitle.Name = "cmnuExportSubtitle";
			this.cmnuExportSubtitle.Size = new System.Drawing.Size(233, 22);
			this.cmnuExportSubtitle.Text = "انتشار نهایی زیرنویس ...";
			this.cmnuExportSubtitle.Click += new System.EventHandler(this.cmnuExportSubtitle_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(230, 6);
			// 
			// cmnuPropetiesSubtitle
			// 
			this.cmnuPropetiesSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("cmnuPropetiesSubtitle.Image")));
			this.cmnuPropetiesSubtitle.Name = "cmnuPropetiesSubtitle";
			this.cmnuPropetiesSubtitle.Size = new System.Drawing.Size(233, 22);
			this.cmnuPropetiesSubtitle.Text = "تنظیمات";
			this.cmnuPropetiesSubtitle.Click += new System.EventHandler(this.cmnuPropetiesSubtitle_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1013, 494);
			this.Controls.Add(this.gProject);
			this.Controls.Add(this.gGrid);
			this.Controls.Add(this.toolMain);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.gPlayer);
			this.Controls.Add(this.gEdit);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "دستیار ترجمه (نرم افزار اختصاصی سایت TelviZo.Org)";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
			this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			this.gGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTexts)).EndInit();
			this.cmnuSubtitleEdit.ResumeLayout(false);
			this.gEdit.ResumeLayout(false);
			this.cmnuTextEdit.ResumeLayout(false);
			this.toolType.ResumeLayout(false);
			this.toolType.PerformLayout();
			this.gPlayer.ResumeLayout(false);
			this.gPlayer.PerformLayout();
			this.cmnuEngTextEdit.ResumeLayout(false);
			this.gControlPanel.ResumeLayout(false);
			this.pControlPlay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Volume)).EndInit();
			this.pTime.ResumeLayout(false);
			this.pTime.PerformLayout();
			this.gProject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridProject)).EndInit();
			this.cmnuSubtitles.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
    	}
		
    }
}
