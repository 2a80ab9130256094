/*
 * Main window of the heat-tracing calculator: it holds the open Project and edits its three object
 * kinds (pipes on the self-regulating page, resistive pipes on the second page, tanks) in grids
 * and shows one result panel. Toolbar and menu handlers are thin and pass straight to
 * project-level helpers such as NewProject, SaveProjectFile, ShowCatalog and the Export methods. A
 * single-object calculation runs Save for that kind, drops the object's old result, runs the
 * object's Calculate, stores the new result and shows it with LoadResult. The state shared by all
 * handlers is Project, the three Selected indices and the three result lists. The tab handlers
 * decide which of the three result panels is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.Entity;
using ThermalConductivity.Projects;
using Microsoft.Win32;
using System.Security.Policy;

using ClosedXML.Excel;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;

namespace ThermalConductivity.Forms
{
    public partial class fMain : Form
    {
        #region *** Элементы формы ***
        /// <summary>
        /// Designer-created controls. None has an initializer, so each field stays null until
        /// InitializeComponent assigns it, and no control may be touched before that call in the
        /// constructor.
        /// </summary>
        private StatusStrip statusStripMain;
        private ToolStripStatusLabel toolStripStatusProject;
        private ToolStripStatusLabel toolStripStatusErrors;
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButtonSettings;
        private BindingSource pipeBindingSource;
        private BindingSource thermalInsulationBindingSource;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private BindingSource diameterBindingSource;
        private ToolStripStatusLabel toolStripStatusVersion;
        private SaveFileDialog exportXlsxFileDialog;
        private SaveFileDialog exportPdfFileDialog;
        private SplitContainer splitWorkArea;
        private Panel panelResult;
        private TabControl tabControlResult;
        private TabPage pageResult;
        private Label label23;
        private Label lbRPipeMaintainedPower;
        private Label label24;
        private Label lbRPipeCableLength;
        private Label label25;
        private Label lbRPipeThreadCount;
        private Label label26;
        private Label lbRPipeHeatingCableMark;
        private Label label28;
        private Label lbRPipeSumHeatingPower;
        private Label label27;
        private Label lbRPipeHeatLoss;
        private TabPage pageErrors;
        private ListBox lboxErrors;
        private TabControl tabControlMain;
        private SplitContainer splitContainerResult;
        private Panel panelProjectProperties;
        private TextBox tbProjPropEmail;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label6;
        private Label label5;
        private Label label4;
        private DateTimePicker dateTimeProjPropDate;
        private TextBox tbProjPropCustomer;
        private TextBox tbProjPropFax;
        private TextBox tbProjPropPhone;
        private TextBox tbProjPropOfferNumber;
        private TextBox tbProjPropProjectName;
        private TextBox tbProjPropEngineer;
        private Label label13;
        private TextBox tbProjPropRequestNumber;
        private TabPage pageTanks;
        private Panel panel1;
        private ToolStrip toolStripTank;
        private ToolStripButton btAddTank;
        private ToolStripButton btDeleteTank;
        private DataGridView dgvTanks;
        private NumericUpDown nudTankMinFiveDays;
        private Label label14;
        private Label lbTankMinFiveDays;
        private NumericUpDown nudTankMaxEnvironment;
        private Label label16;
        private NumericUpDown nudTankMinStart;
        private Label label17;
        private NumericUpDown nudTankMinEnvironment;
        private Label label18;
        private Label lbTankMaxEnvironment;
        private Label lbTankMinStart;
        private Label lbTankMinEnvironment;
        private BindingSource tankStylesBindingSource;
        private BindingSource tankTypesBindingSource;
        private Label lbObject;
        private TextBox tbProjPropObject;
        private BindingSource connectionTypeBindingSource;
        private Panel panelPipeResult;
        private Panel panelTankResult;
        private Label label19;
        private Label lbRTankHeatLoss;
        private Label lbRTankMaintainedPower;
        private Label label31;
        private Label label32;
        private Label lbRTankSumHeatingPower;
        private Label lbRTankCableLength;
        private Label label35;
        private Label label36;
        private Label lbRTankHeatingCableMark;
        private Label lbRTankHeatSquare;
        private Label label39;
        private Panel panelResResult;
        private Label label29;
        private Label lbRResHeatLoss;
        private Label lbRResThreadCount;
        private Label label34;
        private Label label37;
        private Label lbRResHeatPowerCoefOfStock;
        private Label lbRResHeatCablePower;
        private Label label41;
        private Label label42;
        private Label lbRResHeatingCableMark;
        private Label lbRResOneShoulder;
        private Label label45;
        private Label lbRResUncontrolTemp;
        private Label label57;
        private Label lbRResSumCableLength;
        private Label label47;
        private Label lbRResOneShoulderLength;
        private Label label49;
        private Label lbRResShoulderCount;
        private Label label51;
        private BindingSource voltageBindingSource;
        private BindingSource wireCoreBindingSource;
        private Label lbRResCableOnOneShoulder;
        private Label label40;
        private Label lbRResSummaryMaintainedPower;
        private Label label33;
        private TabPage pagePipes;
        private TabControl tabControlPipeTypes;
        private TabPage pageSelfRegulating;
        private Button btPipeMaterialCatalog;
        private Panel panelData;
        private ToolStrip toolStripPipe;
        private ToolStripButton btAddPipe;
        private ToolStripButton btDeletePipe;
        private DataGridView dgvPipes;
        private NumericUpDown nudPipeMinFiveDays;
        private Label label7;
        private Label lbPipeMinFiveDays;
        private NumericUpDown nudPipeMaxEnvironment;
        private Label label1;
        private NumericUpDown nudPipeMinStart;
        private Label label2;
        private NumericUpDown nudPipeMinEnvironment;
        private Label label3;
        private Label lbPipeMaxEnvironment;
        private Label lbPipeMinStart;
        private Label lbPipeMinEnvironment;
        private TabPage pageRes;
        private Panel panel2;
        private ToolStrip toolStripRes;
        private ToolStripButton btAddRes;
        private ToolStripButton btDeleteRes;
        private DataGridView dgvResistive;
        private NumericUpDown nudResMinFiveDays;
        private Label label15;
        private Label lbResMinFiveDays;
        private NumericUpDown nudResMaxEnvironment;
        private Label label20;
        private NumericUpDown nudResMinStart;
        private Label label21;
        private NumericUpDown nudResMinEnvironment;
        private Label label22;
        private Label lbResMaxEnvironment;
        private Label lbResMinStart;
        private Label lbResMinEnvironment;
        private ToolStripDropDownButton toolStripButtonProject;
        private ToolStripMenuItem toolStripButtonNew;
        private ToolStripMenuItem toolStripButtonOpen;
        private ToolStripMenuItem toolStripButtonSave;
        private ToolStripMenuItem toolStripButtonSaveAs;
        private ToolStripMenuItem toolStripButtonCloseProject;
        private ToolStripDropDownButton toolStripButtonCalculate;
        private ToolStripDropDownButton toolStripButtonReports;
        private ToolStripMenuItem toolStripMenuItemReportsHeatEngineering;
        private ToolStripMenuItem toolStripMenuItemReports;
        private Button btResMaterialCatalog;
        /// <summary>
        /// Grid columns for the self-regulating pipe grid. The resistive grid below repeats most of
        /// them and adds voltage, connection-type and core-count combo columns, while the tank grid
        /// uses geometry columns such as side, head, bottom, cone, diameter and height.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcPipeNum;
        private DataGridViewTextBoxColumn dgvcPipeName;
        private DataGridViewComboBoxColumn dgvcPipeType;
        private DataGridViewComboBoxColumn dgvcPipeDiam;
        private DataGridViewCheckBoxColumn dgvcPipeAgr;
        private DataGridViewTextBoxColumn dgvcPipeLen;
        private DataGridViewTextBoxColumn dgvcPipeInsulatThickn;
        private DataGridViewComboBoxColumn dgvcPipeInsulatMat;
        private DataGridViewTextBoxColumn dgvcPipeInsulatCoef;
        private DataGridViewTextBoxColumn dgvcPipeCoefOfStock;
        private DataGridViewTextBoxColumn dgvcPipeLatches;
        private DataGridViewTextBoxColumn dgvcPipeFlanges;
        private DataGridViewTextBoxColumn dgvcPipeFooting;
        private DataGridViewTextBoxColumn dgvcPipeMaintainTemp;
        private DataGridViewTextBoxColumn dgvcPipeProdMaxTemp;
        private DataGridViewTextBoxColumn dgvcPipeMinEnv;
        private DataGridViewTextBoxColumn dgvcPipeMaxEnv;
        private DataGridViewTextBoxColumn dgvcPipeMaxExplosure;
        private DataGridViewTextBoxColumn dgvcPipeMinStart;
        private ToolStripLabel toolStripLabelPipe;
        private Button btTankMaterialCatalog;
        private DataGridViewTextBoxColumn dgvcResNum;
        private DataGridViewTextBoxColumn dgvcResName;
        private DataGridViewComboBoxColumn dgvcResType;
        private DataGridViewComboBoxColumn dgvcResDiam;
        private DataGridViewTextBoxColumn dgvcResLen;
        private DataGridViewTextBoxColumn dgvcResInsulatThickn;
        private DataGridViewComboBoxColumn dgvcResInsulatMat;
        private DataGridViewTextBoxColumn dgvcResInsulatCoef;
        private DataGridViewTextBoxColumn dgvcResCoefOfStock;
        private DataGridViewTextBoxColumn dgvcResLatches;
        private DataGridViewTextBoxColumn dgvcResFlanges;
        private DataGridViewTextBoxColumn dgvcResFooting;
        private DataGridViewTextBoxColumn dgvcResHeatType;
        private DataGridViewComboBoxColumn dgvcResVolt;
        private DataGridViewComboBoxColumn dgvcResConnectType;
        private DataGridViewComboBoxColumn dgvcResCoreCount;
        private DataGridViewTextBoxColumn dgvcResMaintainTemp;
        private DataGridViewTextBoxColumn dgvcResProdMaxTemp;
        private DataGridViewTextBoxColumn dgvcResMinEnv;
        private DataGridViewTextBoxColumn dgvcResMaxEnv;
        private DataGridViewTextBoxColumn dgvcResMaxExplosure;
        private DataGridViewTextBoxColumn dgvcResMinStart;
        private DataGridViewTextBoxColumn dgvcTankNum;
        private DataGridViewTextBoxColumn dgvcTankName;
        private DataGridViewComboBoxColumn dgvcTankType;
        private DataGridViewComboBoxColumn dgvcTankSide;
        private DataGridViewComboBoxColumn dgvcTankHead;
        private DataGridViewComboBoxColumn dgvcTankBottom;
        private DataGridViewTextBoxColumn dgvcTankCone;
        private DataGridViewTextBoxColumn dgvcTankDiam;
        private DataGridViewTextBoxColumn dgvcTankHeight;
        private DataGridViewTextBoxColumn dgvcTankLen;
        private DataGridViewTextBoxColumn dgvcTankStep;
        private DataGridViewCheckBoxColumn dgvcTankAgr;
        private DataGridViewTextBoxColumn dgvcTankInsulatThickn;
        private DataGridViewComboBoxColumn dgvcTankInsulatMat;
        private DataGridViewTextBoxColumn dgvcTankInsulatCoef;
        private DataGridViewTextBoxColumn dgvcTankCoefOfStock;
        private DataGridViewTextBoxColumn dgvcTankMaintainTemp;
        private DataGridViewTextBoxColumn dgvcTankProdMaxTemp;
        private DataGridViewTextBoxColumn dgvcTankMinEnv;
        private DataGridViewTextBoxColumn dgvcTankMaxEnv;
        private DataGridViewTextBoxColumn dgvcTankMaxExplosure;
        private DataGridViewTextBoxColumn dgvcTankMinStart;
        /// <summary>
        /// Each calculate button has its own context menu with "chosen" and "all" items, and the
        /// constructor wires those items to the main calculate-menu handlers.
        /// </summary>
        private Button btCalculatePipe;
        private ContextMenuStrip contextMenuPipeCalculate;
        private ToolStripMenuItem toolStripMenuItemPipeCalculateChosen;
        private ToolStripMenuItem toolStripMenuItemPipeCalculateAll;
        private Button btCalculateRes;
        private ContextMenuStrip contextMenuResCalculate;
        private ToolStripMenuItem toolStripMenuItemResCalculateChosen;
        private ToolStripMenuItem toolStripMenuItemResCalculateAll;
        private Button btCalculateTank;
        private ContextMenuStrip contextMenuTankCalculate;
        private ToolStripMenuItem toolStripMenuItemTankCalculateChosen;
        private ToolStripMenuItem toolStripMenuItemTankCalculateAll;
        private ToolStripMenuItem трубыToolStripMenuItem;
        private ToolStripMenuItem саморегулирующийсяКабельToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemCalculateAllPipes;
        private ToolStripMenuItem toolStripMenuItemCalculateChosenPipe;
        private ToolStripMenuItem постояннаяМощностьToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemCalculateAllRes;
        private ToolStripMenuItem toolStripMenuItemCalculateChosenRes;
        private ToolStripMenuItem емкостиToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemCalculateAllTanks;
        private ToolStripMenuItem toolStripMenuItemCalculateChosenTank;
        private ToolStripMenuItem трубыToolStripMenuItem1;
        private ToolStripMenuItem саморегулирующийсяКабельToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItemReportsHeatEngineeringAllPipes;
        private ToolStripMenuItem toolStripMenuItemReportsHeatEngineeringChosenPipe;
        private ToolStripMenuItem кабельПостояннойМощностиToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemReportsHeatEngineeringAllRes;
        private ToolStripMenuItem toolStripMenuItemReportsHeatEngineeringChosenRes;
        private ToolStripMenuItem емкостиToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItemReportsHeatEngineeringAllTanks;
        private ToolStripMenuItem toolStripMenuItemReportsHeatEngineeringChosenTank;
        private ToolStripMenuItem трубыToolStripMenuItem2;
        private ToolStripMenuItem саморегулирующийсяToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemReportsAllPipes;
        private ToolStripMenuItem toolStripMenuItemReportsChosenPipes;
        private ToolStripMenuItem кабельПостояннойМощностиToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItemReportsAllRes;
        private ToolStripMenuItem toolStripMenuItemReportsChosenRes;
        private ToolStripMenuItem емкостиToolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItemReportsAllTanks;
        private ToolStripMenuItem toolStripMenuItemReportsChosenTank;
        private Label label30;
        private Label lbRPipeHeatLossCoefOfStock;
        private ContextMenuStrip contextMenuStripCopy;
        private ToolStripMenuItem toolStripMenuItemCopy;
        private IContainer components = null;
        #endregion

        #region *** Свойства ***
        /// <summary>
        /// One result list per object kind, kept for the life of the form because the readonly
        /// fields are assigned once in the constructor. The chosen-object handlers remove the
        /// earlier entry for an object before adding a new one, so repeated calculation of one
        /// object does not pile up entries there.
        /// </summary>
        private readonly List<PipeResult> pipeResults;
        private readonly List<TankResult> tankResults;
        private readonly List<ResistiveResult> resistiveResults;
        /// <summary>
        /// Current project. Every calculate, delete and result-display path indexes its Pipes,
        /// Tanks or Resistives list.
        /// </summary>
        private Project Project;
        /// <summary>
        /// Refers to the instance exposed by AppContext.db instead of creating a context for this
        /// form.
        /// </summary>
        private AppContext db = AppContext.db;

        // Выбранные объекты
        private int SelectedPipe = 0;
        /// <summary>
        /// Like SelectedPipe above, these are zero-based indices into the matching Project list,
        /// starting at the first item. The calculate and delete handlers use them without a bounds
        /// check, so each must point at an existing item when those run.
        /// </summary>
        private int SelectedTank = 0;
        private int SelectedResistive = 0;

        // Стили ячеек
        private DataGridViewCellStyle normalStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Light grey cells. The selection colour is pale blue with black text, so a selected grey
        /// cell still stands out and stays readable. normalStyle keeps every default, so cells can
        /// switch between the plain look and this one.
        /// </summary>
        private DataGridViewCellStyle blockedStyle = new DataGridViewCellStyle()
        {
            BackColor = Color.FromArgb(240, 240, 240),
            SelectionBackColor = Color.FromArgb(200, 200, 255),
            SelectionForeColor = Color.Black
        };
        #endregion

        #region *** Конструкторы ***
        // Конструктор без параметров
        public fMain()
        {
            // Runs before InitializeComponent, so it runs while no control of this form exists
            // yet.
            CheckUpdates();
            InitializeComponent();
            // Has to follow InitializeComponent, because the BindingSource fields are null until
            // the designer code assigns them.
            InitializeBindingSources();
            RemoveUpDown();                // Убрать выделение при нажатии кнопки Up/Down на numericupdown
            // Program.AppVersion is appended to a fixed prefix, so the label always shows the
            // running build.
            toolStripStatusVersion.Text = "Версия: " + Program.AppVersion;
            // Readonly fields can only be assigned here or at their declaration. The lists are
            // never replaced afterwards, only changed in place.
            pipeResults = new List<PipeResult>();
            tankResults = new List<TankResult>();
            resistiveResults = new List<ResistiveResult>();
            // The context-menu items under the three calculate buttons reuse the main
            // calculate-menu handlers, so both entry points run the same code, including the tab
            // switching.
            toolStripMenuItemPipeCalculateChosen.Click += ToolStripMenuItemCalculateChosenPipe_Click;
            toolStripMenuItemPipeCalculateAll.Click += ToolStripMenuItemCalculateAllPipes_Click;
            toolStripMenuItemResCalculateChosen.Click += ToolStripMenuItemCalculateChosenRes_Click;
            toolStripMenuItemResCalculateAll.Click += ToolStripMenuItemCalculateAllRes_Click;
            toolStripMenuItemTankCalculateChosen.Click += ToolStripMenuItemCalculateChosenTank_Click;
            toolStripMenuItemTankCalculateAll.Click += ToolStripMenuItemCalculateAllTanks_Click;
            // TabPages looks a page up by its Name, and an unknown key returns null. Disabling the
            // page disables the controls on it, but the tab header can still be selected.
            tabControlPipeTypes.TabPages["pageRes"].Enabled = false;
        }
        #endregion

        #region *** Обработчики событий ***
        // Действия при закрытии формы
        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit's result decides the close. False sets Cancel, and the form stays open with the
            // project intact.
            if (!Exit())
                e.Cancel = true;
        }
        #region *** ToolStrip ***

        // Создать новый проект
        private void toolStripButtonNew_Click(object sender, EventArgs e) => NewProject();

        // Открыть проект
        private void toolStripButtonOpen_Click(object sender, EventArgs e) => OpenProject();

        // Сохранить проект
        private void toolStripButtonSave_Click(object sender, EventArgs e) => SaveProjectFile(false);

        // Сохранить проект как...
        private void toolStripButtonSaveAs_Click(object sender, EventArgs e) => SaveProjectFile(true);

        // Закрыть проект
        private void toolStripButtonCloseProject_Click(object sender, EventArgs e) => CloseProject();

        // Окно настроек
        private void toolStripButtonSettings_Click(object sender, EventArgs e) => new fGlobalSettings().ShowDialog();

        #endregion
        #region *** ToolStripMenu Отчеты***

        // Все трубы, XLS
        private void ToolStripMenuItemReportsAllPipes_Click(object sender, EventArgs e) => ExportAllXls(Type.Pipe);

        // Выбранная труба, XLS
        private void ToolStripMenuItemReportsChosenPipes_Click(object sender, EventArgs e) => ExportXls(Type.Pipe);

        // Все трубы, Свободный расчет
        private void ToolStripMenuItemReportsHeatEngineeringAllPipes_Click(object sender, EventArgs e) => ExportAllPdf(Type.Pipe);

        // Выбранная труба, Свободный расчет
        private void ToolStripMenuItemReportsHeatEngineeringChosenPipe_Click(object sender, EventArgs e) => ExportPdf(Type.Pipe);

        // Выбранная емкость, XLS
        private void toolStripMenuItemReportsChosenTank_Click(object sender, EventArgs e) => ExportXls(Type.Tank);

        // Все емкости, XLS
        private void toolStripMenuItemReportsAllTanks_Click(object sender, EventArgs e) => ExportAllXls(Type.Tank);

        // Выбранная емкость, Свободный расчет
        private void toolStripMenuItemReportsHeatEngineeringChosenTank_Click(object sender, EventArgs e) => ExportPdf(Type.Tank);

        // Все емкости, Свободный расчет
        private void toolStripMenuItemReportsHeatEngineeringAllTanks_Click(object sender, EventArgs e) => ExportAllPdf(Type.Tank);

        // Выбранный трубопровод, XLS
        private void ToolStripMenuItemReportsChosenRes_Click(object sender, EventArgs e) => ExportXls(Type.Resistive);

        // Все трубопроводы, XLS
        private void ToolStripMenuItemReportsAllRes_Click(object sender, EventArgs e) => ExportAllXls(Type.Resistive);

        // Выбранный трубопровод, Свободный расчет
        private void ToolStripMenuItemReportsHeatEngineeringChosenRes_Click(object sender, EventArgs e) => ExportPdf(Type.Resistive);

        // Все трубопроводы, Свободный расчет
        private void ToolStripMenuItemReportsHeatEngineeringAllRes_Click(object sender, EventArgs e) => ExportAllPdf(Type.Resistive);

        #endregion
        #region *** ToolStripMenu Расчеты ***

        // Рассчитать выбранную трубу
        private void ToolStripMenuItemCalculateChosenPipe_Click(object sender, EventArgs e)
        {
            // The tab switches come first, so the result page, the pipes page and the
            // self-regulating sub-page are in front before the new result is loaded into the pipe
            // panel.
            tabControlResult.SelectedTab = tabControlResult.TabPages["pageResult"];
            tabControlMain.SelectedTab = tabControlMain.TabPages["pagePipes"];
            tabControlPipeTypes.SelectedTab = tabControlPipeTypes.TabPages["pageSelfRegulating"];
            // Save for pipes runs before the calculation, so Calculate below works on whatever
            // Save has stored for pipes. Type here is not System.Type: a name declared in the
            // class or an enclosing namespace takes precedence over the using System import.
            Save(Type.Pipe);
            // Find returns null when the pipe has no earlier result. List.Remove(null) then finds
            // nothing and returns false, so a first calculation goes through without error. When a
            // result exists, only the first match is removed.
            pipeResults.Remove(pipeResults.Find(x => x.Object.Equals(Project.Pipes[SelectedPipe])));
            // Calculate returns a general result that is cast to PipeResult. SelectedPipe must
            // index an existing pipe here, since nothing checks Pipes.Count first.
            PipeResult Result = (PipeResult)Project.Pipes[SelectedPipe].Calculate();
            pipeResults.Add(Result);
            // Called after Add, so anything LoadResult reads from pipeResults already includes the
            // fresh result.
            LoadResult(Project.Pipes[SelectedPipe]);
            // Counts only this pipe's errors. For example, a result holding three errors shows
            // "Ошибки: 3".
            toolStripStatusErrors.Text = String.Format("Ошибки: {0}", Result.Errors.Count);
        }

        // Рассчитать все трубы
        private void ToolStripMenuItemCalculateAllPipes_Click(object sender, EventArgs e)
        {
            tabControlResult.SelectedTab = tabControlResult.TabPages["pageResult"];
            tabControlMain.SelectedTab = tabControlMain.TabPages["pagePipes"];
            tabControlPipeTypes.SelectedTab = tabControlPipeTypes.TabPages["pageSelfRegulating"];
            Save(Type.Pipe);
            // The status shows whatever CalculateAllPipes returns, which is used here as the error
            // total for all pipes.
            toolStripStatusErrors.Text = String.Format("Ошибки: {0}", CalculateAllPipes());
        }

        // Рассчитать выбранный танк
        private void ToolStripMenuItemCalculateChosenTank_Click(object sender, EventArgs e)
        {
            tabControlResult.SelectedTab = tabControlResult.TabPages["pageResult"];
            // Tanks have no sub-tabs, so unlike the pipe handlers only the main tab is switched.
            tabControlMain.SelectedTab = tabControlMain.TabPages["pageTanks"];
            Save(Type.Tank);
            // Same replace-then-add pattern as for pipes: a missing earlier result makes Find
            // return null, and Remove(null) is then a no-op.
            tankResults.Remove(tankResults.Find(x => x.Object.Equals(Project.Tanks[SelectedTank])));
            TankResult result = (TankResult)Project.Tanks[SelectedTank].Calculate();
            tankResults.Add(result);
            LoadResult(Project.Tanks[SelectedTank]);
            // The error count is for the selected tank only. The all-tanks handler shows the total
            // from CalculateAllTanks.
            toolStripStatusErrors.Text = String.Format("Ошибки: {0}", result.Errors.Count);
        }

        // Рассчитать все танки
        private void ToolStripMenuItemCalculateAllTanks_Click(object sender, EventArgs e)
        {
            tabControlResult.SelectedTab = tabControlResult.TabPages["pageResult"];
            tabControlMain.SelectedTab = tabControlMain.TabPages["pageTanks"];
            Save(Type.Tank);
            toolStripStatusErrors.Text = String.Format("Ошибки: {0}", CalculateAllTanks());
        }

        // Рассчитать выбранный резистивный кабель
        private void ToolStripMenuItemCalculateChosenRes_Click(object sender, EventArgs e)
        {
            tabControlResult.SelectedTab = tabControlResult.TabPages["pageResult"];
            tabControlMain.SelectedTab = tabControlMain.TabPages["pagePipes"];
            // Resistive pipes share the pipes main tab with the self-regulating ones, so the
            // second-level page must also be selected.
            tabControlPipeTypes.SelectedTab = tabControlPipeTypes.TabPages["pageRes"];
            Save(Type.Resistive);
            // Drops the earlier result for this resistive object, if any, so only the fresh one is
            // kept for it in resistiveResults.
            resistiveResults.Remove(resistiveResults.Find(x => x.Object.Equals(Project.Resistives[SelectedResistive])));
            // SelectedResistive must index an existing item in Project.Resistives, or the indexer
            // throws before Calculate runs.
            ResistiveResult Result = (ResistiveResult)Project.Resistives[SelectedResistive].Calculate();
            resistiveResults.Add(Result);
            LoadResult(Project.Resistives[SelectedResistive]);
            toolStripStatusErrors.Text = String.Format("Ошибки: {0}", Result.Errors.Count);
        }

        // Рассчитать все резистивные кабели
        private void ToolStripMenuItemCalculateAllRes_Click(object sender, EventArgs e)
        {
            tabControlResult.SelectedTab = tabControlResult.TabPages["pageResult"];
            tabControlMain.SelectedTab = tabControlMain.TabPages["pagePipes"];
            tabControlPipeTypes.SelectedTab = tabControlPipeTypes.TabPages["pageRes"];
            Save(Type.Resistive);
            // Mirrors the pipe and tank variants: Save for the kind first, then the bulk
            // calculation, whose return value becomes the error count.
            toolStripStatusErrors.Text = String.Format("Ошибки: {0}", CalculateAllResistives());
        }

        #endregion
        #endregion
        #region *** Общие ***

        // Изменить название проекта
        private void TbProjPropProjectName_TextChanged(object sender, EventArgs e)
        {
            // Both texts follow every keystroke. With an empty name, the status shows only
            // "Проект: " and the window title becomes empty.
            toolStripStatusProject.Text = "Проект: " + tbProjPropProjectName.Text;
            Text = tbProjPropProjectName.Text;
        }

        // Выбрать весь текст при клике на numericUpDown
        private void SelectAllTextByMouseClick(object sender, MouseEventArgs e) => ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Value.ToString().Length);

        // Вывод результатов расчета
        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three panels are hidden first, so exactly one becomes visible whichever branch
            // runs below.
            panelPipeResult.Visible = false;
            panelTankResult.Visible = false;
            panelResResult.Visible = false;
            // Index 0 is treated as the pipes page, and every other index as the tanks page.
            if (tabControlMain.SelectedIndex == 0)
            {
                // Delegates to the pipe sub-tab handler with the same arguments, which again hides
                // all panels and then picks the pipe or resistive panel.
                TabControlPipeTypes_SelectedIndexChanged(sender, e);
            }
            else
            {
                panelTankResult.Visible = true;
                // The Count check leaves the tank panel empty for a project without tanks.
                // SelectedTank must still be a valid index when tanks exist.
                if (Project.Tanks.Count > 0) LoadResult(Project.Tanks[SelectedTank]);
            }
            // Control.Update repaints invalidated areas at once instead of waiting for the message
            // loop, so the panel swap shows immediately.
            Update();
        }
        #endregion
        #region *** Трубы ***

        // Вывод результатов расчета
        private void TabControlPipeTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both when this sub-tab changes and when the pipes main tab is entered, because
            // TabControlMain_SelectedIndexChanged calls it.
            panelPipeResult.Visible = false;
            panelTankResult.Visible = false;
            panelResResult.Visible = false;
            // Sub-page 0 is the self-regulating page, and any other index shows the resistive
            // panel.
            if (tabControlPipeTypes.SelectedIndex == 0)
            {
                panelPipeResult.Visible = true;
                // Skips loading when the project has no pipes, so the indexer is never reached on
                // an empty list.
                if (Project.Pipes.Count > 0) LoadResult(Project.Pipes[SelectedPipe]);
            }
            else
            {
                panelResResult.Visible = true;
                // Same empty-list guard for resistive objects, using SelectedResistive as the
                // index.
                if (Project.Resistives.Count > 0) LoadResult(Project.Resistives[SelectedResistive]);
            }
            // Forces a synchronous repaint so the newly visible panel appears before the handler
            // returns.
            Update();
        }

        // Саморег. кабель
        #region *** Трубы. Саморег. кабель. ToolStrip теплоизоляция ***

        // Добавить теплоизоляцию
        private void btAddPipe_Click(object sender, EventArgs e)
        {
            // Delegates entirely to NewPipe, which creates the new pipe row.
            NewPipe();
        }

        // Удалить выбранную теплоизоляцию
        private void btDeletePipe_Click(object sender, EventArgs e) => Delete(Project.Pipes[SelectedPipe]);
        #endregion

        // Каталог труб
        private void btPipeThermalInsulation_Click(object sender, EventArgs e)
        {
           // The same catalog helper serves every object kind, and Type.Pipe selects the pipe
           // variant.
           ShowCatalog(Type.Pipe);
        }        
        #endregion
    }
}
