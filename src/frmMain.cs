/*
 * Declares the program's main window as a WinForms Form: its menu, toolbars, project and text
 * grids, editing boxes, player controls, timers and context menus. It also holds state linking an
 * open project, a subtitle and two subtitle files to a DirectX video player. Every control is a
 * plain field that stays null until it is created and wired up. The state fields keep their
 * default values (null, false or 0) until they are assigned. Cleanup goes through Dispose, which
 * releases the components container first and then hands off to the Form base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DataGridViewPercentageColumn;
using System.Security.Cryptography;
using System.Threading;
using System.Drawing.Imaging;

namespace GardaVio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// A double constant set to 5. Because it is const, its value is fixed when the program is
        /// built and cannot be changed at run time.
        /// </summary>
        private const double FOR_BACK_JUMP = 5d;

        /// <summary>
        /// The container that Dispose frees. Anything added to it is disposed along with it, so it
        /// may be null if nothing was ever registered.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuSubtitle;
        private ToolStripMenuItem mnuProject;
        private ToolStripMenuItem mnuSettings;
        private ToolStripMenuItem mnuHelp;
        /// <summary>
        /// The form has two toolbars. toolMain holds the project and subtitle command buttons that
        /// mirror menu items, and toolType holds the text-formatting buttons.
        /// </summary>
        private ToolStrip toolMain;
        private GroupBox gGrid;
        private GroupBox gEdit;
        private ToolStrip toolType;
        private ToolStripButton btnBold;
        private ToolStripButton btnItalic;
        private ToolStripButton btnUnderline;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem itmBeginSiteTitle;
        private ToolStripMenuItem itmEndSiteTitle;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem itmBeginTransTitle;
        private ToolStripMenuItem itmEndTransTitle;
        private ToolStripButton btnColor;
        private GroupBox gPlayer;
        private GroupBox gProject;
        /// <summary>
        /// gridProject is private. Only code inside this class can read or change it, unlike
        /// gridTexts further down.
        /// </summary>
        private DataGridView gridProject;
        private GroupBox gControlPanel;
        private Panel pTime;
        private Label label1;
        private Label lblCurrent;
        private Label lblDuration;
        private Panel pControlPlay;
        private Button cmdPlay;
        private Button cmdForward;
        private Button cmdBackward;
        private Button cmdPreT;
        private Button cmdNextT;
        private ProgressBar progressTime;
        private PictureBox pictureBox1;
        /// <summary>
        /// The volume control is a TrackBar. Its value is an integer limited to the bar's Minimum
        /// and Maximum, and lblVolume sits beside it.
        /// </summary>
        private TrackBar Volume;
        private Label lblVolume;
        private Button cmdOpen;
        private Panel pPlayer;
        /// <summary>
        /// The timer types are written out in full because System.Threading is also imported and
        /// has its own Timer type. An unqualified Timer would be ambiguous and would not compile.
        /// </summary>
        private System.Windows.Forms.Timer tmUpdateTime;
        private ImageList imageList1;
        private ToolStripMenuItem itmNewProject;
        private ToolStripMenuItem itmOpenProject;
        private ToolStripMenuItem itmSaveAsProject;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem itmRemoveProject;
        private ToolStripMenuItem itmRenameProject;
        private ToolStripMenuItem itmNewSubtitle;
        private ToolStripMenuItem itmOpenSubtitle;
        private ToolStripMenuItem itmExportSubtitle;
        private ToolStripMenuItem itmSettingsTool;
        private ToolStripMenuItem itmHelp;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem itmAbout;
        private ToolStripMenuItem itmSaveProject;
        private DataGridViewTextBoxColumn Num;
        private DataGridViewTextBoxColumn TBegin;
        private DataGridViewTextBoxColumn TEnd;
        private DataGridViewTextBoxColumn TText;
        private ToolStripSeparator toolStripMenuItem4;
        private ContextMenuStrip cmnuSubtitles;
        private ToolStripMenuItem cmnuRenameSubtitle;
        private ToolStripMenuItem cmnuRemoveSubtitle;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem cmnuSaveAsSubtitle;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem cmnuExportSubtitle;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem cmnuPropetiesSubtitle;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem itmExit;
        private DataGridViewTextBoxColumn TName;
        private DataGridViewTextBoxColumn TCount;
        /// <summary>
        /// The type is written with its namespace because the namespace and the class share a name.
        /// Inside GardaVio, the bare name would refer to the namespace rather than the column type.
        /// </summary>
        private DataGridViewPercentageColumn.DataGridViewPercentageColumn TProgress;
        /// <summary>
        /// A combo box column. Each cell offers a fixed list of items instead of free text, unlike
        /// the text box columns declared next to it.
        /// </summary>
        private DataGridViewComboBoxColumn Unicode;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem itmSSNotes;
        private System.Windows.Forms.Timer tmShowSubtitle;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton btnTextColor;
        private ToolStripSplitButton btnSavedWord;
        private ToolStripSeparator toolStripSeparator3;
        private ContextMenuStrip cmnuSubtitleEdit;
        private ToolStripMenuItem itmAddLineBefCurr;
        private ToolStripMenuItem itmAddLineAfCurr;
        private ToolStripMenuItem itmRemoveLine;
        private ToolStripMenuItem itmEditTime;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem itmJumpToPreBookmark;
        private ToolStripMenuItem itmJumpToNextBookmark;
        private ToolStripMenuItem itmAddRemoveBookmark;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem itmExportBookmarks;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem itmPropertiesCurrSubtitle;
        /// <summary>
        /// C# allows Unicode letters in identifiers, so this field name is valid exactly as
        /// written.
        /// </summary>
        private ToolStripMenuItem ویرایشToolStripMenuItem;
        private ToolStripMenuItem itmUndo;
        private ToolStripMenuItem itmRedo;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tlbNewSubtitle;
        private ToolStripButton tlbExportSubtitle;
        private ToolStripButton btnCopy;
        private ToolStripButton btnPaste;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem itmSearch;
        private ToolStripMenuItem itmSearchAndReplace;
        private ToolStripMenuItem itmSubtitleBookmarks;
        private ToolStripSeparator toolStripMenuItem17;
        private Button cmdResyncSooner;
        private Button cmdResyncLater;
        private Label lblDelay;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private ToolTip toolTip1;
        private ContextMenuStrip cmnuTextEdit;
        private ToolStripMenuItem btnAddToSavedWord;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem btnClearSavedWord;
        private ToolStripLabel lblCharacterInLine;
        private ToolStripMenuItem itmExportBookmarksSubtitle;
        private ToolStripMenuItem itmCheckUnTranslatedWords;
        private ToolStripMenuItem itmRenameSubtitle;
        private ToolStripMenuItem itmRemoveSubtitle;
        private ToolStripSeparator toolStripMenuItem16;
        /// <summary>
        /// These text boxes are public, as are btnSiteTitles, btnTranslatorTitles and gridTexts.
        /// Code outside the form can read and change them directly.
        /// </summary>
        public TextBox txtSubtitle;
        public RichTextBox txtText;
        public ToolStripSplitButton btnSiteTitles;
        public ToolStripSplitButton btnTranslatorTitles;
        private ToolStripButton btnLanguage;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem itmSearchInCurrSub;
        private ToolStripMenuItem itmSearchInOtherSub;
        private ToolStripMenuItem itmSearchNext;
        private ToolStripMenuItem itmJumpToLine;
        private ToolStripMenuItem itmJumpToTimePer;
        private ContextMenuStrip cmnuEngTextEdit;
        private ToolStripMenuItem itmSearchInCurrSubEng;
        private ToolStripMenuItem itmSearchInOtherSubEng;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem JumpToPerEqualEngTime;
        /// <summary>
        /// A public grid. Other classes can reach its rows and selection without going through the
        /// form's methods.
        /// </summary>
        public DataGridView gridTexts;
        private ToolStripMenuItem itmMakeProgressReport;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem itmShiftCurrentSubTime;
        private ToolStripButton tlbNewProject;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tlbOpenSubtitle;
        private ToolStripButton tlbMakeProgressReport;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tlbSubtitleBookmarks;
        private ToolStripButton tlbSearch;
        private ToolStripButton tlbCheckUnTranslatedWords;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tlbSettingsTool;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tlbUndo;
        private ToolStripButton tlbPropertiesCurrSubtitle;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tlbRedo;
        private ToolStripMenuItem itmAddRemoveTransLine;
        private ToolStripMenuItem itmJumpToNextUnTranslate;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripLabel toolStripLabel3;
        /// <summary>
        /// Both jump inputs are ToolStripTextBox controls hosted in a tool strip. They hold free
        /// text, so any number or time typed into them must be parsed before use.
        /// </summary>
        private ToolStripTextBox txtJumpLine;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtJumpTime;
        private ToolStripMenuItem itmSaveAsSubtitle;
        private ToolStripMenuItem itmLateProject;
        private ToolStripButton tlbLateProject;
        private ToolStripMenuItem mnuOpenSubFile;
        private ToolStripButton btnCut;
        private ToolStripMenuItem itmJump2CurrLine;
        private ToolStripLabel lblCurrCharPos;
        private ToolStripMenuItem itmChangeTiming;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripMenuItem SaveCurrentSort;
        private ToolStripMenuItem itmFixSubtitle;
        private ToolStripMenuItem itmCheckedAllPersianLines;
        private ToolStripMenuItem itmCheckedPersianLines;
        private ToolStripMenuItem itmTransferSubtitle;
        private ToolStripSeparator toolStripMenuItem21;
        private ToolStripMenuItem itmCheckTimeRanges;
        private ToolStripMenuItem itmSyncSubs;
        private ToolStripMenuItem mnuOpenEngSubFile;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripMenuItem itmTransportSubtitleSavedWords;
        private ToolStripMenuItem itmCheckLongLines;
        private System.Windows.Forms.Timer tmLineisTooLong;
        private ToolStripMenuItem itmFindaFreeRange;
        private ToolStripButton tlbCheckLongLines;
        private ToolStripDropDownButton cmbSymbols;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripComboBox cmbWord;
        private ToolStripLabel toolStripLabel5;
        private ToolStripSeparator toolStripSeparator12;
        /// <summary>
        /// Despite its prefix, lblTranslate is a ToolStripTextBox and not a label, so its text can
        /// be edited.
        /// </summary>
        private ToolStripTextBox lblTranslate;
        private Label label2;
        /// <summary>
        /// cmdSubNewLineEnd is a Button, but its counterpart cmdSubNewLineStart on the next line is
        /// a CheckBox. One fires a click, while the other keeps a checked state.
        /// </summary>
        private Button cmdSubNewLineEnd;
        private CheckBox cmdSubNewLineStart;
        private ToolStripMenuItem itmEditSubtitleSavedWords;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripMenuItem23;
        private ToolStripMenuItem itmConvertSubtitleToBitmap;

        /// <summary>
        /// A public Managed DirectX video object. It stays null until a video is loaded, so any use
        /// must handle the case where nothing is open.
        /// </summary>
        public Microsoft.DirectX.AudioVideoPlayback.Video VPlayer;
        /// <summary>
        /// These public fields hold the open project, the current subtitle and two subtitle files.
        /// Other forms can read and replace them, and each is null until assigned.
        /// </summary>
        public Project CurrentProject;
        public Subtitle CurrentSubtitle;
        public SubtitleFile CurrentPersian;
        public SubtitleFile CurrentEnglish;
        /// <summary>
        /// Private working state for the form. Strings start as null, bools as false and ints as 0
        /// until code sets them.
        /// </summary>
        private string PName;
        private string TimeSS;
        private string TimeEE;
        private string EachLineLength;
        private bool MultiLine;
        private int LinesCountForAdd;
        private bool addingrow;
        private int CurrSubLine;
        /// <summary>
        /// CurrSearch, RowSelectAction and CurrShowSub are public. Unlike the private state around
        /// them, other classes can change them.
        /// </summary>
        public SearchClass CurrSearch;
        public int RowSelectAction;
        public SubOnMovie CurrShowSub;
        /// <summary>
        /// A bool that starts out false.
        /// </summary>
        private bool PauseOnEndOfCurrRow;

        #region Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true the call came from Dispose() and managed objects may be
            // released. When it is false, only the base-class cleanup below runs.
            if (disposing)
            {
                // The null check prevents a NullReferenceException when the container was never
                // created.
                if (components != null)
                {
                    // Releases the container and every component added to it.
                    components.Dispose();
                }
            }
            // Always runs, whatever the value of disposing, so Form can release its window handle
            // and child controls. Skipping it would leave those resources to the finalizer.
            base.Dispose(disposing);
        }

        #endregion    
    }
}
