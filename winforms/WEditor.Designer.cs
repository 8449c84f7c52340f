namespace PythonIDE
{
    partial class WEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WEditor));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSearchAgain = new System.Windows.Forms.ToolStripMenuItem();
            this.mainPython = new System.Windows.Forms.ToolStripMenuItem();
            this.mainLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIfElse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIfElifElse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnWhile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnForEach = new System.Windows.Forms.ToolStripMenuItem();
            this.mnForRange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnInt2String = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDouble2String = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnString2Int = new System.Windows.Forms.ToolStripMenuItem();
            this.mnString2Float = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.mnShowType = new System.Windows.Forms.ToolStripMenuItem();
            this.pythonFunktionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAbs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFabs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMax = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLog10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLogxbase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSqrt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFloor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTrunc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRound = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFunktionVoid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFunktionInt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFunktionTuple = new System.Windows.Forms.ToolStripMenuItem();
            this.mainListDictSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDict1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSet1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainException = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExceptionCast = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExceptionFull = new System.Windows.Forms.ToolStripMenuItem();
            this.mainClass = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSimpleClass = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSimpleClassSetGetter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSimple2Class = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mainInput = new System.Windows.Forms.ToolStripMenuItem();
            this.mnInputString = new System.Windows.Forms.ToolStripMenuItem();
            this.mnInputInt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnInputFloat = new System.Windows.Forms.ToolStripMenuItem();
            this.mainOS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportOs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportOsPath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.mnArgv1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.getCWD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnListdir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIsdir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIsfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mainUI = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIFramework = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUIFrame = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLabelframe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUILabel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUITextbox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUISpinbox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIButton = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUIRadiobutton = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUICheckbutton = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUIListbox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnScrollbarVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnScrollbarHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mainUIEvents = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIStringVar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIIntVar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIDoubleVar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIBooleanVar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUIListBoxInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIListBoxAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIListBoxSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIListBoxGet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIListBoxDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUITextInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUITextDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIForeground = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.anchorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.justifyAusrichtungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mainDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIMsgOkCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIMsgYesNo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIMsgYesNoCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIMsgRetryCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUIAskString = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIAskInt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUIAskFloat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnUIOpenDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUISaveDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lRow = new System.Windows.Forms.Label();
            this.lColumn = new System.Windows.Forms.Label();
            this.lDateiname = new System.Windows.Forms.Label();
            this.editor = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainEdit,
            this.mainPython});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(973, 26);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainEdit
            // 
            this.mainEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnUndo,
            this.toolStripSeparator6,
            this.mnCut,
            this.mnCopy,
            this.mnPaste,
            this.toolStripSeparator7,
            this.mnSelectAll,
            this.toolStripSeparator1,
            this.mnSearch,
            this.mnSearchAgain});
            this.mainEdit.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainEdit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mainEdit.MergeIndex = 1;
            this.mainEdit.Name = "mainEdit";
            this.mainEdit.Size = new System.Drawing.Size(99, 22);
            this.mainEdit.Text = "&Bearbeiten";
            // 
            // mnUndo
            // 
            this.mnUndo.Image = ((System.Drawing.Image)(resources.GetObject("mnUndo.Image")));
            this.mnUndo.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnUndo.Name = "mnUndo";
            this.mnUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.mnUndo.Size = new System.Drawing.Size(240, 22);
            this.mnUndo.Text = "&Rückgängig";
            this.mnUndo.Click += new System.EventHandler(this.mnUndo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(237, 6);
            // 
            // mnCut
            // 
            this.mnCut.Image = ((System.Drawing.Image)(resources.GetObject("mnCut.Image")));
            this.mnCut.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnCut.Name = "mnCut";
            this.mnCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnCut.Size = new System.Drawing.Size(240, 22);
            this.mnCut.Text = "&Ausschneiden";
            this.mnCut.Click += new System.EventHandler(this.mnCut_Click);
            // 
            // mnCopy
            // 
            this.mnCopy.Image = ((System.Drawing.Image)(resources.GetObject("mnCopy.Image")));
            this.mnCopy.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnCopy.Name = "mnCopy";
            this.mnCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnCopy.Size = new System.Drawing.Size(240, 22);
            this.mnCopy.Text = "&Kopieren";
            this.mnCopy.Click += new System.EventHandler(this.mnCopy_Click);
            // 
            // mnPaste
            // 
            this.mnPaste.Image = ((System.Drawing.Image)(resources.GetObject("mnPaste.Image")));
            this.mnPaste.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnPaste.Name = "mnPaste";
            this.mnPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnPaste.Size = new System.Drawing.Size(240, 22);
            this.mnPaste.Text = "&Einfügen";
            this.mnPaste.Click += new System.EventHandler(this.mnPaste_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(237, 6);
            // 
            // mnSelectAll
            // 
            this.mnSelectAll.Name = "mnSelectAll";
            this.mnSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnSelectAll.Size = new System.Drawing.Size(240, 22);
            this.mnSelectAll.Text = "&Alle auswählen";
            this.mnSelectAll.Click += new System.EventHandler(this.mnSelectAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(237, 6);
            // 
            // mnSearch
            // 
            this.mnSearch.Name = "mnSearch";
            this.mnSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnSearch.Size = new System.Drawing.Size(240, 22);
            this.mnSearch.Text = "Suchen";
            this.mnSearch.Click += new System.EventHandler(this.mnSearch_Click);
            // 
            // mnSearchAgain
            // 
            this.mnSearchAgain.Name = "mnSearchAgain";
            this.mnSearchAgain.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnSearchAgain.Size = new System.Drawing.Size(240, 22);
            this.mnSearchAgain.Text = "Weitersuchen";
            this.mnSearchAgain.Click += new System.EventHandler(this.mnSearchAgain_Click);
            // 
            // mainPython
            // 
            this.mainPython.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainLanguage,
            this.pythonFunktionenToolStripMenuItem,
            this.mainFunction,
            this.mainListDictSet,
            this.mainException,
            this.mainClass,
            this.toolStripSeparator2,
            this.mainInput,
            this.mainOS,
            this.toolStripSeparator3,
            this.mainUI,
            this.mainUIEvents,
            this.configToolStripMenuItem,
            this.toolStripSeparator4,
            this.mainDialog});
            this.mainPython.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainPython.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mainPython.MergeIndex = 2;
            this.mainPython.Name = "mainPython";
            this.mainPython.Size = new System.Drawing.Size(72, 22);
            this.mainPython.Text = "Python";
            // 
            // mainLanguage
            // 
            this.mainLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnIf,
            this.mnIfElse,
            this.mnIfElifElse,
            this.toolStripSeparator5,
            this.mnWhile,
            this.mnForEach,
            this.mnForRange,
            this.toolStripSeparator8,
            this.mnInt2String,
            this.mnDouble2String,
            this.toolStripSeparator18,
            this.mnString2Int,
            this.mnString2Float,
            this.toolStripSeparator19,
            this.mnShowType});
            this.mainLanguage.Name = "mainLanguage";
            this.mainLanguage.Size = new System.Drawing.Size(217, 22);
            this.mainLanguage.Text = "Sprache";
            // 
            // mnIf
            // 
            this.mnIf.Name = "mnIf";
            this.mnIf.Size = new System.Drawing.Size(318, 22);
            this.mnIf.Text = "If";
            this.mnIf.Click += new System.EventHandler(this.mnIf_Click);
            // 
            // mnIfElse
            // 
            this.mnIfElse.Name = "mnIfElse";
            this.mnIfElse.Size = new System.Drawing.Size(318, 22);
            this.mnIfElse.Text = "If else";
            this.mnIfElse.Click += new System.EventHandler(this.mnIfElse_Click);
            // 
            // mnIfElifElse
            // 
            this.mnIfElifElse.Name = "mnIfElifElse";
            this.mnIfElifElse.Size = new System.Drawing.Size(318, 22);
            this.mnIfElifElse.Text = "If elif else";
            this.mnIfElifElse.Click += new System.EventHandler(this.mnIfElifElse_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(315, 6);
            // 
            // mnWhile
            // 
            this.mnWhile.Name = "mnWhile";
            this.mnWhile.Size = new System.Drawing.Size(318, 22);
            this.mnWhile.Text = "While";
            this.mnWhile.Click += new System.EventHandler(this.mnWhile_Click);
            // 
            // mnForEach
            // 
            this.mnForEach.Name = "mnForEach";
            this.mnForEach.Size = new System.Drawing.Size(318, 22);
            this.mnForEach.Text = "For each";
            this.mnForEach.Click += new System.EventHandler(this.mnForEach_Click);
            // 
            // mnForRange
            // 
            this.mnForRange.Name = "mnForRange";
            this.mnForRange.Size = new System.Drawing.Size(318, 22);
            this.mnForRange.Text = "For each range";
            this.mnForRange.Click += new System.EventHandler(this.mnForRange_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(315, 6);
            // 
            // mnInt2String
            // 
            this.mnInt2String.Name = "mnInt2String";
            this.mnInt2String.Size = new System.Drawing.Size(318, 22);
            this.mnInt2String.Text = "Int 2 String";
            this.mnInt2String.Click += new System.EventHandler(this.mnInt2String_Click);
            // 
            // mnDouble2String
            // 
            this.mnDouble2String.Name = "mnDouble2String";
            this.mnDouble2String.Size = new System.Drawing.Size(318, 22);
            this.mnDouble2String.Text = "Double 2 String";
            this.mnDouble2String.Click += new System.EventHandler(this.mnDouble2String_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(315, 6);
            // 
            // mnString2Int
            // 
            this.mnString2Int.Name = "mnString2Int";
            this.mnString2Int.Size = new System.Drawing.Size(318, 22);
            this.mnString2Int.Text = "String 2 Int";
            this.mnString2Int.Click += new System.EventHandler(this.mnString2Int_Click);
            // 
            // mnString2Float
            // 
            this.mnString2Float.Name = "mnString2Float";
            this.mnString2Float.Size = new System.Drawing.Size(318, 22);
            this.mnString2Float.Text = "String 2 Float";
            this.mnString2Float.Click += new System.EventHandler(this.mnString2Float_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(315, 6);
            // 
            // mnShowType
            // 
            this.mnShowType.Name = "mnShowType";
            this.mnShowType.Size = new System.Drawing.Size(318, 22);
            this.mnShowType.Text = "Anzeige des Typs einer Variablen";
            this.mnShowType.Click += new System.EventHandler(this.mnShowType_Click);
            // 
            // pythonFunktionenToolStripMenuItem
            // 
            this.pythonFunktionenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnAbs,
            this.mnFabs,
            this.mnMin,
            this.mnMax,
            this.mnExp,
            this.mnLog10,
            this.mnLogxbase,
            this.mnLn,
            this.mnSqrt,
            this.mnFloor,
            this.mnTrunc,
            this.mnRound});
            this.pythonFunktionenToolStripMenuItem.Name = "pythonFunktionenToolStripMenuItem";
            this.pythonFunktionenToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.pythonFunktionenToolStripMenuItem.Text = "Python-Funktionen";
            // 
            // mnAbs
            // 
            this.mnAbs.Name = "mnAbs";
            this.mnAbs.Size = new System.Drawing.Size(204, 22);
            this.mnAbs.Text = "abs";
            this.mnAbs.Click += new System.EventHandler(this.mnAbs_Click);
            // 
            // mnFabs
            // 
            this.mnFabs.Name = "mnFabs";
            this.mnFabs.Size = new System.Drawing.Size(204, 22);
            this.mnFabs.Text = "fabs";
            this.mnFabs.Click += new System.EventHandler(this.mnFabs_Click);
            // 
            // mnMin
            // 
            this.mnMin.Name = "mnMin";
            this.mnMin.Size = new System.Drawing.Size(204, 22);
            this.mnMin.Text = "min";
            this.mnMin.Click += new System.EventHandler(this.mnMin_Click);
            // 
            // mnMax
            // 
            this.mnMax.Name = "mnMax";
            this.mnMax.Size = new System.Drawing.Size(204, 22);
            this.mnMax.Text = "max";
            this.mnMax.Click += new System.EventHandler(this.mnMax_Click);
            // 
            // mnExp
            // 
            this.mnExp.Name = "mnExp";
            this.mnExp.Size = new System.Drawing.Size(204, 22);
            this.mnExp.Text = "exp";
            this.mnExp.Click += new System.EventHandler(this.mnExp_Click);
            // 
            // mnLog10
            // 
            this.mnLog10.Name = "mnLog10";
            this.mnLog10.Size = new System.Drawing.Size(204, 22);
            this.mnLog10.Text = "log10";
            this.mnLog10.Click += new System.EventHandler(this.mnLog10_Click);
            // 
            // mnLogxbase
            // 
            this.mnLogxbase.Name = "mnLogxbase";
            this.mnLogxbase.Size = new System.Drawing.Size(204, 22);
            this.mnLogxbase.Text = "log(x[,base])";
            this.mnLogxbase.Click += new System.EventHandler(this.mnLogxbase_Click);
            // 
            // mnLn
            // 
            this.mnLn.Name = "mnLn";
            this.mnLn.Size = new System.Drawing.Size(204, 22);
            this.mnLn.Text = "ln";
            this.mnLn.Click += new System.EventHandler(this.mnLn_Click);
            // 
            // mnSqrt
            // 
            this.mnSqrt.Name = "mnSqrt";
            this.mnSqrt.Size = new System.Drawing.Size(204, 22);
            this.mnSqrt.Text = "sqrt";
            this.mnSqrt.Click += new System.EventHandler(this.mnSqrt_Click);
            // 
            // mnFloor
            // 
            this.mnFloor.Name = "mnFloor";
            this.mnFloor.Size = new System.Drawing.Size(204, 22);
            this.mnFloor.Text = "floor (abschneide";
            this.mnFloor.Click += new System.EventHandler(this.mnFloor_Click);
            // 
            // mnTrunc
            // 
            this.mnTrunc.Name = "mnTrunc";
            this.mnTrunc.Size = new System.Drawing.Size(204, 22);
            this.mnTrunc.Text = "trunc";
            this.mnTrunc.Click += new System.EventHandler(this.mnTrunc_Click);
            // 
            // mnRound
            // 
            this.mnRound.Name = "mnRound";
            this.mnRound.Size = new System.Drawing.Size(204, 22);
            this.mnRound.Text = "round";
            this.mnRound.Click += new System.EventHandler(this.mnRound_Click);
            // 
            // mainFunction
            // 
            this.mainFunction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnFunktionVoid,
            this.mnFunktionInt,
            this.mnFunktionTuple});
            this.mainFunction.Name = "mainFunction";
            this.mainFunction.Size = new System.Drawing.Size(217, 22);
            this.mainFunction.Text = "Funktionen";
            // 
            // mnFunktionVoid
            // 
            this.mnFunktionVoid.Name = "mnFunktionVoid";
            this.mnFunktionVoid.Size = new System.Drawing.Size(176, 22);
            this.mnFunktionVoid.Text = "void function";
            this.mnFunktionVoid.Click += new System.EventHandler(this.mnFunktionVoid_Click);
            // 
            // mnFunktionInt
            // 
            this.mnFunktionInt.Name = "mnFunktionInt";
            this.mnFunktionInt.Size = new System.Drawing.Size(176, 22);
            this.mnFunktionInt.Text = "int function";
            this.mnFunktionInt.Click += new System.EventHandler(this.mnFunktionInt_Click);
            // 
            // mnFunktionTuple
            // 
            this.mnFunktionTuple.Name = "mnFunktionTuple";
            this.mnFunktionTuple.Size = new System.Drawing.Size(176, 22);
            this.mnFunktionTuple.Text = "tuple function";
            this.mnFunktionTuple.Click += new System.EventHandler(this.mnFunktionTuple_Click);
            // 
            // mainListDictSet
            // 
            this.mainListDictSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnList1,
            this.mnDict1,
            this.mnSet1});
            this.mainListDictSet.Name = "mainListDictSet";
            this.mainListDictSet.Size = new System.Drawing.Size(217, 22);
            this.mainListDictSet.Text = "List / Dict / Set";
            // 
            // mnList1
            // 
            this.mnList1.Name = "mnList1";
            this.mnList1.Size = new System.Drawing.Size(167, 22);
            this.mnList1.Text = "Liste";
            this.mnList1.Click += new System.EventHandler(this.mnList1_Click);
            // 
            // mnDict1
            // 
            this.mnDict1.Name = "mnDict1";
            this.mnDict1.Size = new System.Drawing.Size(167, 22);
            this.mnDict1.Text = "Dictionary";
            this.mnDict1.Click += new System.EventHandler(this.mnDict1_Click);
            // 
            // mnSet1
            // 
            this.mnSet1.Name = "mnSet1";
            this.mnSet1.Size = new System.Drawing.Size(167, 22);
            this.mnSet1.Text = "Menge / Set";
            this.mnSet1.Click += new System.EventHandler(this.mnSet1_Click);
            // 
            // mainException
            // 
            this.mainException.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExceptionCast,
            this.mnExceptionFull});
            this.mainException.Name = "mainException";
            this.mainException.Size = new System.Drawing.Size(217, 22);
            this.mainException.Text = "Exception";
            // 
            // mnExceptionCast
            // 
            this.mnExceptionCast.Name = "mnExceptionCast";
            this.mnExceptionCast.Size = new System.Drawing.Size(286, 22);
            this.mnExceptionCast.Text = "Exception Cast";
            this.mnExceptionCast.Click += new System.EventHandler(this.mnExceptionCast_Click);
            // 
            // mnExceptionFull
            // 
            this.mnExceptionFull.Name = "mnExceptionFull";
            this.mnExceptionFull.Size = new System.Drawing.Size(286, 22);
            this.mnExceptionFull.Text = "Exception komplette Syntax";
            this.mnExceptionFull.Click += new System.EventHandler(this.mnExceptionFull_Click);
            // 
            // mainClass
            // 
            this.mainClass.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSimpleClass,
            this.mnSimpleClassSetGetter,
            this.mnSimple2Class});
            this.mainClass.Name = "mainClass";
            this.mainClass.Size = new System.Drawing.Size(217, 22);
            this.mainClass.Text = "Klassen";
            // 
            // mnSimpleClass
            // 
            this.mnSimpleClass.Name = "mnSimpleClass";
            this.mnSimpleClass.Size = new System.Drawing.Size(253, 22);
            this.mnSimpleClass.Text = "einfache Klasse";
            this.mnSimpleClass.Click += new System.EventHandler(this.mnSimpleClass_Click);
            // 
            // mnSimpleClassSetGetter
            // 
            this.mnSimpleClassSetGetter.Name = "mnSimpleClassSetGetter";
            this.mnSimpleClassSetGetter.Size = new System.Drawing.Size(253, 22);
            this.mnSimpleClassSetGetter.Text = "Klasse mit setter/getter";
            this.mnSimpleClassSetGetter.Click += new System.EventHandler(this.mnSimpleClassSetGetter_Click);
            // 
            // mnSimple2Class
            // 
            this.mnSimple2Class.Name = "mnSimple2Class";
            this.mnSimple2Class.Size = new System.Drawing.Size(253, 22);
            this.mnSimple2Class.Text = "Zwei Klassen";
            this.mnSimple2Class.Click += new System.EventHandler(this.mnSimple2Class_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(214, 6);
            // 
            // mainInput
            // 
            this.mainInput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnInputString,
            this.mnInputInt,
            this.mnInputFloat});
            this.mainInput.Name = "mainInput";
            this.mainInput.Size = new System.Drawing.Size(217, 22);
            this.mainInput.Text = "Konsoleneingaben";
            // 
            // mnInputString
            // 
            this.mnInputString.Name = "mnInputString";
            this.mnInputString.Size = new System.Drawing.Size(179, 22);
            this.mnInputString.Text = "Eingabe string";
            this.mnInputString.Click += new System.EventHandler(this.mnInputString_Click);
            // 
            // mnInputInt
            // 
            this.mnInputInt.Name = "mnInputInt";
            this.mnInputInt.Size = new System.Drawing.Size(179, 22);
            this.mnInputInt.Text = "Eingabe int";
            this.mnInputInt.Click += new System.EventHandler(this.mnInputInt_Click);
            // 
            // mnInputFloat
            // 
            this.mnInputFloat.Name = "mnInputFloat";
            this.mnInputFloat.Size = new System.Drawing.Size(179, 22);
            this.mnInputFloat.Text = "Eingabe float";
            this.mnInputFloat.Click += new System.EventHandler(this.mnInputFloat_Click);
            // 
            // mainOS
            // 
            this.mainOS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnImportOs,
            this.mnImportOsPath,
            this.toolStripSeparator20,
            this.mnArgv1,
            this.toolStripSeparator21,
            this.getCWD,
            this.mnListdir,
            this.mnIsdir,
            this.mnIsfile});
            this.mainOS.Name = "mainOS";
            this.mainOS.Size = new System.Drawing.Size(217, 22);
            this.mainOS.Text = "Betriebssytem";
            // 
            // mnImportOs
            // 
            this.mnImportOs.Name = "mnImportOs";
            this.mnImportOs.Size = new System.Drawing.Size(300, 22);
            this.mnImportOs.Text = "Import os";
            this.mnImportOs.Click += new System.EventHandler(this.mnImportOs_Click);
            // 
            // mnImportOsPath
            // 
            this.mnImportOsPath.Name = "mnImportOsPath";
            this.mnImportOsPath.Size = new System.Drawing.Size(300, 22);
            this.mnImportOsPath.Text = "Import os.path";
            this.mnImportOsPath.Click += new System.EventHandler(this.mnImportOsPath_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(297, 6);
            // 
            // mnArgv1
            // 
            this.mnArgv1.Name = "mnArgv1";
            this.mnArgv1.Size = new System.Drawing.Size(300, 22);
            this.mnArgv1.Text = "Abfrage der Parameter";
            this.mnArgv1.Click += new System.EventHandler(this.mnArgv1_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(297, 6);
            // 
            // getCWD
            // 
            this.getCWD.Name = "getCWD";
            this.getCWD.Size = new System.Drawing.Size(300, 22);
            this.getCWD.Text = "get Current Working Directory";
            this.getCWD.Click += new System.EventHandler(this.getCWD_Click);
            // 
            // mnListdir
            // 
            this.mnListdir.Name = "mnListdir";
            this.mnListdir.Size = new System.Drawing.Size(300, 22);
            this.mnListdir.Text = "listdir";
            this.mnListdir.Click += new System.EventHandler(this.mnListdir_Click);
            // 
            // mnIsdir
            // 
            this.mnIsdir.Name = "mnIsdir";
            this.mnIsdir.Size = new System.Drawing.Size(300, 22);
            this.mnIsdir.Text = "isdir";
            this.mnIsdir.Click += new System.EventHandler(this.mnIsdir_Click);
            // 
            // mnIsfile
            // 
            this.mnIsfile.Name = "mnIsfile";
            this.mnIsfile.Size = new System.Drawing.Size(300, 22);
            this.mnIsfile.Text = "isfile";
            this.mnIsfile.Click += new System.EventHandler(this.mnIsfile_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(214, 6);
            // 
            // mainUI
            // 
            this.mainUI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnUIFramework,
            this.toolStripSeparator9,
            this.mnUIFrame,
            this.mnLabelframe,
            this.toolStripSeparator17,
            this.mnUILabel,
            this.mnUITextbox,
            this.mnUISpinbox,
            this.mnUIButton,
            this.toolStripSeparator10,
            this.mnUIRadiobutton,
            this.mnUICheckbutton,
            this.toolStripSeparator11,
            this.mnUIListbox,
            this.mnUIEditor,
            this.toolStripSeparator16,
            this.mnScrollbarVertical,
            this.mnScrollbarHorizontal});
            this.mainUI.Name = "mainUI";
            this.mainUI.Size = new System.Drawing.Size(217, 22);
            this.mainUI.Text = "UI Elemente";
            // 
            // mnUIFramework
            // 
            this.mnUIFramework.Name = "mnUIFramework";
            this.mnUIFramework.Size = new System.Drawing.Size(299, 22);
            this.mnUIFramework.Text = "TKinter Rahmen";
            this.mnUIFramework.Click += new System.EventHandler(this.mnUIFramework_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(296, 6);
            // 
            // mnUIFrame
            // 
            this.mnUIFrame.Name = "mnUIFrame";
            this.mnUIFrame.Size = new System.Drawing.Size(299, 22);
            this.mnUIFrame.Text = "TKinter Frame, JPanel";
            this.mnUIFrame.Click += new System.EventHandler(this.mnUIFrame_Click);
            // 
            // mnLabelframe
            // 
            this.mnLabelframe.Name = "mnLabelframe";
            this.mnLabelframe.Size = new System.Drawing.Size(299, 22);
            this.mnLabelframe.Text = "TKinter Labelframe, Groupbox";
            this.mnLabelframe.Click += new System.EventHandler(this.mnLabelframe_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(296, 6);
            // 
            // mnUILabel
            // 
            this.mnUILabel.Name = "mnUILabel";
            this.mnUILabel.Size = new System.Drawing.Size(299, 22);
            this.mnUILabel.Text = "TKinter Label";
            this.mnUILabel.Click += new System.EventHandler(this.mnUILabel_Click);
            // 
            // mnUITextbox
            // 
            this.mnUITextbox.Name = "mnUITextbox";
            this.mnUITextbox.Size = new System.Drawing.Size(299, 22);
            this.mnUITextbox.Text = "TKinter Textbox, Entry";
            this.mnUITextbox.Click += new System.EventHandler(this.mnUITextbox_Click);
            // 
            // mnUISpinbox
            // 
            this.mnUISpinbox.Name = "mnUISpinbox";
            this.mnUISpinbox.Size = new System.Drawing.Size(299, 22);
            this.mnUISpinbox.Text = "TKinter Spinbox";
            this.mnUISpinbox.Click += new System.EventHandler(this.mnUISpinbox_Click);
            // 
            // mnUIButton
            // 
            this.mnUIButton.Name = "mnUIButton";
            this.mnUIButton.Size = new System.Drawing.Size(299, 22);
            this.mnUIButton.Text = "TKinter Button";
            this.mnUIButton.Click += new System.EventHandler(this.mnUIButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(296, 6);
            // 
            // mnUIRadiobutton
            // 
            this.mnUIRadiobutton.Name = "mnUIRadiobutton";
            this.mnUIRadiobutton.Size = new System.Drawing.Size(299, 22);
            this.mnUIRadiobutton.Text = "TKinter Radiobutton";
            this.mnUIRadiobutton.Click += new System.EventHandler(this.mnUIRadiobutton_Click);
            // 
            // mnUICheckbutton
            // 
            this.mnUICheckbutton.Name = "mnUICheckbutton";
            this.mnUICheckbutton.Size = new System.Drawing.Size(299, 22);
            this.mnUICheckbutton.Text = "TKinter Checkbutton";
            this.mnUICheckbutton.Click += new System.EventHandler(this.mnUICheckbutton_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(296, 6);
            // 
            // mnUIListbox
            // 
            this.mnUIListbox.Name = "mnUIListbox";
            this.mnUIListbox.Size = new System.Drawing.Size(299, 22);
            this.mnUIListbox.Text = "TKinter Listbox";
            this.mnUIListbox.Click += new System.EventHandler(this.mnUIListbox_Click);
            // 
            // mnUIEditor
            // 
            this.mnUIEditor.Name = "mnUIEditor";
            this.mnUIEditor.Size = new System.Drawing.Size(299, 22);
            this.mnUIEditor.Text = "TKinter Editor";
            this.mnUIEditor.Click += new System.EventHandler(this.mnUIEditor_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(296, 6);
            // 
            // mnScrollbarVertical
            // 
            this.mnScrollbarVertical.Name = "mnScrollbarVertical";
            this.mnScrollbarVertical.Size = new System.Drawing.Size(299, 22);
            this.mnScrollbarVertical.Text = "TKinter Scrollbar, vertikal";
            this.mnScrollbarVertical.Click += new System.EventHandler(this.mnScrollbarVertical_Click);
            // 
            // mnScrollbarHorizontal
            // 
            this.mnScrollbarHorizontal.Name = "mnScrollbarHorizontal";
            this.mnScrollbarHorizontal.Size = new System.Drawing.Size(299, 22);
            this.mnScrollbarHorizontal.Text = "TKinter Scrollbar, horizontal";
            this.mnScrollbarHorizontal.Click += new System.EventHandler(this.mnScrollbarHorizontal_Click);
            // 
            // mainUIEvents
            // 
            this.mainUIEvents.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnUIStringVar,
            this.mnUIIntVar,
            this.mnUIDoubleVar,
            this.mnUIBooleanVar,
            this.toolStripSeparator12,
            this.mnUIListBoxInsert,
            this.mnUIListBoxAdd,
            this.mnUIListBoxSelect,
            this.mnUIListBoxGet,
            this.mnUIListBoxDelete,
            this.toolStripSeparator13,
            this.mnUITextInsert,
            this.mnUITextDelete});
            this.mainUIEvents.Name = "mainUIEvents";
            this.mainUIEvents.Size = new System.Drawing.Size(217, 22);
            this.mainUIEvents.Text = "UI Events, get/set";
            // 
            // mnUIStringVar
            // 
            this.mnUIStringVar.Name = "mnUIStringVar";
            this.mnUIStringVar.Size = new System.Drawing.Size(356, 22);
            this.mnUIStringVar.Text = "TKinter Entry String Variable";
            this.mnUIStringVar.Click += new System.EventHandler(this.mnUIStringVar_Click);
            // 
            // mnUIIntVar
            // 
            this.mnUIIntVar.Name = "mnUIIntVar";
            this.mnUIIntVar.Size = new System.Drawing.Size(356, 22);
            this.mnUIIntVar.Text = "TKinter Entry Int Variable";
            this.mnUIIntVar.Click += new System.EventHandler(this.mnUIIntVar_Click);
            // 
            // mnUIDoubleVar
            // 
            this.mnUIDoubleVar.Name = "mnUIDoubleVar";
            this.mnUIDoubleVar.Size = new System.Drawing.Size(356, 22);
            this.mnUIDoubleVar.Text = "TKinter Entry Double Variable";
            this.mnUIDoubleVar.Click += new System.EventHandler(this.mnUIDoubleVar_Click);
            // 
            // mnUIBooleanVar
            // 
            this.mnUIBooleanVar.Name = "mnUIBooleanVar";
            this.mnUIBooleanVar.Size = new System.Drawing.Size(356, 22);
            this.mnUIBooleanVar.Text = "TKinter Checkbutton Boolean Variable";
            this.mnUIBooleanVar.Click += new System.EventHandler(this.mnUIBooleanVar_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(353, 6);
            // 
            // mnUIListBoxInsert
            // 
            this.mnUIListBoxInsert.Name = "mnUIListBoxInsert";
            this.mnUIListBoxInsert.Size = new System.Drawing.Size(356, 22);
            this.mnUIListBoxInsert.Text = "TKinter Listbox Insert";
            this.mnUIListBoxInsert.Click += new System.EventHandler(this.mnUIListBoxInsert_Click);
            // 
            // mnUIListBoxAdd
            // 
            this.mnUIListBoxAdd.Name = "mnUIListBoxAdd";
            this.mnUIListBoxAdd.Size = new System.Drawing.Size(356, 22);
            this.mnUIListBoxAdd.Text = "TKinter Listbox Add";
            this.mnUIListBoxAdd.Click += new System.EventHandler(this.mnUIListBoxAdd_Click);
            // 
            // mnUIListBoxSelect
            // 
            this.mnUIListBoxSelect.Name = "mnUIListBoxSelect";
            this.mnUIListBoxSelect.Size = new System.Drawing.Size(356, 22);
            this.mnUIListBoxSelect.Text = "TKinter Listbox Select";
            this.mnUIListBoxSelect.Click += new System.EventHandler(this.mnUIListBoxSelect_Click);
            // 
            // mnUIListBoxGet
            // 
            this.mnUIListBoxGet.Name = "mnUIListBoxGet";
            this.mnUIListBoxGet.Size = new System.Drawing.Size(356, 22);
            this.mnUIListBoxGet.Text = "TKinter Listbox Get";
            this.mnUIListBoxGet.Click += new System.EventHandler(this.mnUIListBoxGet_Click);
            // 
            // mnUIListBoxDelete
            // 
            this.mnUIListBoxDelete.Name = "mnUIListBoxDelete";
            this.mnUIListBoxDelete.Size = new System.Drawing.Size(356, 22);
            this.mnUIListBoxDelete.Text = "TKinter ListBox Delete";
            this.mnUIListBoxDelete.Click += new System.EventHandler(this.mnUIListBoxDelete_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(353, 6);
            // 
            // mnUITextInsert
            // 
            this.mnUITextInsert.Name = "mnUITextInsert";
            this.mnUITextInsert.Size = new System.Drawing.Size(356, 22);
            this.mnUITextInsert.Text = "TKinter Text Insert";
            this.mnUITextInsert.Click += new System.EventHandler(this.mnUITextInsert_Click);
            // 
            // mnUITextDelete
            // 
            this.mnUITextDelete.Name = "mnUITextDelete";
            this.mnUITextDelete.Size = new System.Drawing.Size(356, 22);
            this.mnUITextDelete.Text = "TKinter Text Delete";
            this.mnUITextDelete.Click += new System.EventHandler(this.mnUITextDelete_Click);
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnUIForeground,
            this.mnUIBackground,
            this.toolStripSeparator22,
            this.anchorToolStripMenuItem,
            this.justifyAusrichtungToolStripMenuItem});
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.configToolStripMenuItem.Text = "UI Config";
            // 
            // mnUIForeground
            // 
            this.mnUIForeground.Name = "mnUIForeground";
            this.mnUIForeground.Size = new System.Drawing.Size(226, 22);
            this.mnUIForeground.Text = "Foreground";
            this.mnUIForeground.Click += new System.EventHandler(this.mnUIForeground_Click);
            // 
            // mnUIBackground
            // 
            this.mnUIBackground.Name = "mnUIBackground";
            this.mnUIBackground.Size = new System.Drawing.Size(226, 22);
            this.mnUIBackground.Text = "Background";
            this.mnUIBackground.Click += new System.EventHandler(this.mnUIBackground_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(223, 6);
            // 
            // anchorToolStripMenuItem
            // 
            this.anchorToolStripMenuItem.Name = "anchorToolStripMenuItem";
            this.anchorToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.anchorToolStripMenuItem.Text = "anchor";
            this.anchorToolStripMenuItem.Click += new System.EventHandler(this.anchorToolStripMenuItem_Click);
            // 
            // justifyAusrichtungToolStripMenuItem
            // 
            this.justifyAusrichtungToolStripMenuItem.Name = "justifyAusrichtungToolStripMenuItem";
            this.justifyAusrichtungToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.justifyAusrichtungToolStripMenuItem.Text = "justify (Ausrichtung)";
            this.justifyAusrichtungToolStripMenuItem.Click += new System.EventHandler(this.justifyAusrichtungToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(214, 6);
            // 
            // mainDialog
            // 
            this.mainDialog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnUIMsgOkCancel,
            this.mnUIMsgYesNo,
            this.mnUIMsgYesNoCancel,
            this.mnUIMsgRetryCancel,
            this.toolStripSeparator14,
            this.mnUIAskString,
            this.mnUIAskInt,
            this.mnUIAskFloat,
            this.toolStripSeparator15,
            this.mnUIOpenDialog,
            this.mnUISaveDialog});
            this.mainDialog.Name = "mainDialog";
            this.mainDialog.Size = new System.Drawing.Size(217, 22);
            this.mainDialog.Text = "Dialoge";
            // 
            // mnUIMsgOkCancel
            // 
            this.mnUIMsgOkCancel.Name = "mnUIMsgOkCancel";
            this.mnUIMsgOkCancel.Size = new System.Drawing.Size(243, 22);
            this.mnUIMsgOkCancel.Text = "TKinter Msg Ok Cancel";
            this.mnUIMsgOkCancel.Click += new System.EventHandler(this.mnUIMsgOkCancel_Click);
            // 
            // mnUIMsgYesNo
            // 
            this.mnUIMsgYesNo.Name = "mnUIMsgYesNo";
            this.mnUIMsgYesNo.Size = new System.Drawing.Size(243, 22);
            this.mnUIMsgYesNo.Text = "TKinter Msg Yes No";
            this.mnUIMsgYesNo.Click += new System.EventHandler(this.mnUIMsgYesNo_Click);
            // 
            // mnUIMsgYesNoCancel
            // 
            this.mnUIMsgYesNoCancel.Name = "mnUIMsgYesNoCancel";
            this.mnUIMsgYesNoCancel.Size = new System.Drawing.Size(243, 22);
            this.mnUIMsgYesNoCancel.Text = "TKinter Yes No Cancel";
            this.mnUIMsgYesNoCancel.Click += new System.EventHandler(this.mnUIMsgYesNoCancel_Click);
            // 
            // mnUIMsgRetryCancel
            // 
            this.mnUIMsgRetryCancel.Name = "mnUIMsgRetryCancel";
            this.mnUIMsgRetryCancel.Size = new System.Drawing.Size(243, 22);
            this.mnUIMsgRetryCancel.Text = "TKinter Retry Cancel";
            this.mnUIMsgRetryCancel.Click += new System.EventHandler(this.mnUIMsgRetryCancel_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(240, 6);
            // 
            // mnUIAskString
            // 
            this.mnUIAskString.Name = "mnUIAskString";
            this.mnUIAskString.Size = new System.Drawing.Size(243, 22);
            this.mnUIAskString.Text = "TKinter AskString";
            this.mnUIAskString.Click += new System.EventHandler(this.mnUIAskString_Click);
            // 
            // mnUIAskInt
            // 
            this.mnUIAskInt.Name = "mnUIAskInt";
            this.mnUIAskInt.Size = new System.Drawing.Size(243, 22);
            this.mnUIAskInt.Text = "TKinter AskInt";
            this.mnUIAskInt.Click += new System.EventHandler(this.mnUIAskInt_Click);
            // 
            // mnUIAskFloat
            // 
            this.mnUIAskFloat.Name = "mnUIAskFloat";
            this.mnUIAskFloat.Size = new System.Drawing.Size(243, 22);
            this.mnUIAskFloat.Text = "TKinter AskFloat";
            this.mnUIAskFloat.Click += new System.EventHandler(this.mnUIAskFloat_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(240, 6);
            // 
            // mnUIOpenDialog
            // 
            this.mnUIOpenDialog.Name = "mnUIOpenDialog";
            this.mnUIOpenDialog.Size = new System.Drawing.Size(243, 22);
            this.mnUIOpenDialog.Text = "TKinter OpenDialog";
            this.mnUIOpenDialog.Click += new System.EventHandler(this.mnUIOpenDialog_Click);
            // 
            // mnUISaveDialog
            // 
            this.mnUISaveDialog.Name = "mnUISaveDialog";
            this.mnUISaveDialog.Size = new System.Drawing.Size(243, 22);
            this.mnUISaveDialog.Text = "TKinter SaveDialog";
            this.mnUISaveDialog.Click += new System.EventHandler(this.mnUISaveDialog_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tableLayoutPanel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(485, 334);
            this.toolStripContainer1.Location = new System.Drawing.Point(80, 82);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(485, 359);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.editor, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(36, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(404, 272);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lRow);
            this.flowLayoutPanel1.Controls.Add(this.lColumn);
            this.flowLayoutPanel1.Controls.Add(this.lDateiname);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 250);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(357, 16);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // lRow
            // 
            this.lRow.AutoSize = true;
            this.lRow.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRow.Location = new System.Drawing.Point(6, 0);
            this.lRow.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lRow.Name = "lRow";
            this.lRow.Size = new System.Drawing.Size(38, 16);
            this.lRow.TabIndex = 0;
            this.lRow.Text = "lRow";
            // 
            // lColumn
            // 
            this.lColumn.AutoSize = true;
            this.lColumn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lColumn.Location = new System.Drawing.Point(56, 0);
            this.lColumn.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lColumn.Name = "lColumn";
            this.lColumn.Size = new System.Drawing.Size(58, 16);
            this.lColumn.TabIndex = 1;
            this.lColumn.Text = "lColumn";
            // 
            // lDateiname
            // 
            this.lDateiname.AutoSize = true;
            this.lDateiname.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDateiname.Location = new System.Drawing.Point(126, 0);
            this.lDateiname.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lDateiname.Name = "lDateiname";
            this.lDateiname.Size = new System.Drawing.Size(80, 16);
            this.lDateiname.TabIndex = 2;
            this.lDateiname.Text = "lDateiname";
            // 
            // editor
            // 
            this.editor.AcceptsReturn = true;
            this.editor.AcceptsTab = true;
            this.editor.Font = new System.Drawing.Font("Courier New", 11.25F);
            this.editor.Location = new System.Drawing.Point(4, 4);
            this.editor.Margin = new System.Windows.Forms.Padding(4);
            this.editor.MaxLength = 3276700;
            this.editor.Multiline = true;
            this.editor.Name = "editor";
            this.editor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editor.Size = new System.Drawing.Size(244, 168);
            this.editor.TabIndex = 3;
            this.editor.TabStop = false;
            this.editor.WordWrap = false;
            this.editor.TextChanged += new System.EventHandler(this.editor_TextChanged);
            this.editor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editor_KeyPress);
            this.editor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.editor_MouseDown);
            // 
            // WEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 575);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "WEditor";
            this.Text = "WEditor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WEditor_FormClosing);
            this.Load += new System.EventHandler(this.WEditor_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainEdit;
        private System.Windows.Forms.ToolStripMenuItem mnUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnCut;
        private System.Windows.Forms.ToolStripMenuItem mnCopy;
        private System.Windows.Forms.ToolStripMenuItem mnPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnSelectAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem mainPython;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lRow;
        private System.Windows.Forms.Label lColumn;
        private System.Windows.Forms.Label lDateiname;
        private System.Windows.Forms.TextBox editor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnSearch;
        private System.Windows.Forms.ToolStripMenuItem mnSearchAgain;
        private System.Windows.Forms.ToolStripMenuItem mainLanguage;
        private System.Windows.Forms.ToolStripMenuItem mainFunction;
        private System.Windows.Forms.ToolStripMenuItem mainListDictSet;
        private System.Windows.Forms.ToolStripMenuItem mainException;
        private System.Windows.Forms.ToolStripMenuItem mainClass;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mainInput;
        private System.Windows.Forms.ToolStripMenuItem mainOS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mainUI;
        private System.Windows.Forms.ToolStripMenuItem mainUIEvents;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mainDialog;
        private System.Windows.Forms.ToolStripMenuItem mnIf;
        private System.Windows.Forms.ToolStripMenuItem mnIfElse;
        private System.Windows.Forms.ToolStripMenuItem mnIfElifElse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnWhile;
        private System.Windows.Forms.ToolStripMenuItem mnForEach;
        private System.Windows.Forms.ToolStripMenuItem mnForRange;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnInt2String;
        private System.Windows.Forms.ToolStripMenuItem mnDouble2String;
        private System.Windows.Forms.ToolStripMenuItem mnFunktionVoid;
        private System.Windows.Forms.ToolStripMenuItem mnFunktionInt;
        private System.Windows.Forms.ToolStripMenuItem mnFunktionTuple;
        private System.Windows.Forms.ToolStripMenuItem mnList1;
        private System.Windows.Forms.ToolStripMenuItem mnDict1;
        private System.Windows.Forms.ToolStripMenuItem mnSet1;
        private System.Windows.Forms.ToolStripMenuItem mnSimpleClass;
        private System.Windows.Forms.ToolStripMenuItem mnSimpleClassSetGetter;
        private System.Windows.Forms.ToolStripMenuItem mnSimple2Class;
        private System.Windows.Forms.ToolStripMenuItem mnInputString;
        private System.Windows.Forms.ToolStripMenuItem mnInputInt;
        private System.Windows.Forms.ToolStripMenuItem mnInputFloat;
        private System.Windows.Forms.ToolStripMenuItem mnExceptionCast;
        private System.Windows.Forms.ToolStripMenuItem mnExceptionFull;
        private System.Windows.Forms.ToolStripMenuItem mnArgv1;
        private System.Windows.Forms.ToolStripMenuItem mnUIFramework;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnUIFrame;
        private System.Windows.Forms.ToolStripMenuItem mnUILabel;
        private System.Windows.Forms.ToolStripMenuItem mnUITextbox;
        private System.Windows.Forms.ToolStripMenuItem mnUISpinbox;
        private System.Windows.Forms.ToolStripMenuItem mnUIButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnUIRadiobutton;
        private System.Windows.Forms.ToolStripMenuItem mnUICheckbutton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnUIListbox;
        private System.Windows.Forms.ToolStripMenuItem mnUIEditor;
        private System.Windows.Forms.ToolStripMenuItem mnUIStringVar;
        private System.Windows.Forms.ToolStripMenuItem mnUIIntVar;
        private System.Windows.Forms.ToolStripMenuItem mnUIDoubleVar;
        private System.Windows.Forms.ToolStripMenuItem mnUIBooleanVar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnUIListBoxInsert;
        private System.Windows.Forms.ToolStripMenuItem mnUIListBoxAdd;
        private System.Windows.Forms.ToolStripMenuItem mnUIListBoxSelect;
        private System.Windows.Forms.ToolStripMenuItem mnUIListBoxGet;
        private System.Windows.Forms.ToolStripMenuItem mnUIListBoxDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnUITextInsert;
        private System.Windows.Forms.ToolStripMenuItem mnUITextDelete;
        private System.Windows.Forms.ToolStripMenuItem mnUIMsgOkCancel;
        private System.Windows.Forms.ToolStripMenuItem mnUIMsgYesNo;
        private System.Windows.Forms.ToolStripMenuItem mnUIMsgYesNoCancel;
        private System.Windows.Forms.ToolStripMenuItem mnUIMsgRetryCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem mnUIAskString;
        private System.Windows.Forms.ToolStripMenuItem mnUIAskInt;
        private System.Windows.Forms.ToolStripMenuItem mnUIAskFloat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem mnUIOpenDialog;
        private System.Windows.Forms.ToolStripMenuItem mnUISaveDialog;
        private System.Windows.Forms.ToolStripMenuItem mnLabelframe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem mnScrollbarVertical;
        private System.Windows.Forms.ToolStripMenuItem mnScrollbarHorizontal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem mnString2Int;
        private System.Windows.Forms.ToolStripMenuItem mnString2Float;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem mnShowType;
        private System.Windows.Forms.ToolStripMenuItem pythonFunktionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnAbs;
        private System.Windows.Forms.ToolStripMenuItem mnFabs;
        private System.Windows.Forms.ToolStripMenuItem mnMin;
        private System.Windows.Forms.ToolStripMenuItem mnMax;
        private System.Windows.Forms.ToolStripMenuItem mnExp;
        private System.Windows.Forms.ToolStripMenuItem mnLog10;
        private System.Windows.Forms.ToolStripMenuItem mnLogxbase;
        private System.Windows.Forms.ToolStripMenuItem mnLn;
        private System.Windows.Forms.ToolStripMenuItem mnSqrt;
        private System.Windows.Forms.ToolStripMenuItem mnFloor;
        private System.Windows.Forms.ToolStripMenuItem mnTrunc;
        private System.Windows.Forms.ToolStripMenuItem mnRound;
        private System.Windows.Forms.ToolStripMenuItem mnImportOs;
        private System.Windows.Forms.ToolStripMenuItem mnImportOsPath;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem getCWD;
        private System.Windows.Forms.ToolStripMenuItem mnListdir;
        private System.Windows.Forms.ToolStripMenuItem mnIsdir;
        private System.Windows.Forms.ToolStripMenuItem mnIsfile;
        private System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnUIForeground;
        private System.Windows.Forms.ToolStripMenuItem mnUIBackground;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem anchorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem justifyAusrichtungToolStripMenuItem;
    }
}
