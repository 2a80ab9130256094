namespace ThermalConductivity.Forms
{
    partial class fMain
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitWorkArea = new System.Windows.Forms.SplitContainer();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonCloseProject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonProject = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemCalculateAllPipes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCalculateChosenPipe = new System.Windows.Forms.ToolStripMenuItem();
            this.саморегулирующийсяКабельToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCalculateAllRes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCalculateChosenRes = new System.Windows.Forms.ToolStripMenuItem();
            this.постояннаяМощностьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.трубыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCalculateAllTanks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCalculateChosenTank = new System.Windows.Forms.ToolStripMenuItem();
            this.емкостиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonCalculate = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemReportsHeatEngineeringAllPipes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsHeatEngineeringChosenPipe = new System.Windows.Forms.ToolStripMenuItem();
            this.саморегулирующийсяКабельToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsHeatEngineeringAllRes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsHeatEngineeringChosenRes = new System.Windows.Forms.ToolStripMenuItem();
            this.кабельПостояннойМощностиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.трубыToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsHeatEngineeringAllTanks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsHeatEngineeringChosenTank = new System.Windows.Forms.ToolStripMenuItem();
            this.емкостиToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsHeatEngineering = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsAllPipes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsChosenPipes = new System.Windows.Forms.ToolStripMenuItem();
            this.саморегулирующийсяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsAllRes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsChosenRes = new System.Windows.Forms.ToolStripMenuItem();
            this.кабельПостояннойМощностиToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.трубыToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsAllTanks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReportsChosenTank = new System.Windows.Forms.ToolStripMenuItem();
            this.емкостиToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonReports = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusProject = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusErrors = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMenuItemPipeCalculateChosen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPipeCalculateAll = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPipeCalculate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemResCalculateChosen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemResCalculateAll = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuResCalculate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTankCalculateChosen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTankCalculateAll = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTankCalculate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tbProjPropProjectName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbProjPropCustomer = new System.Windows.Forms.TextBox();
            this.lbObject = new System.Windows.Forms.Label();
            this.tbProjPropObject = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbProjPropRequestNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbProjPropOfferNumber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dateTimeProjPropDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.tbProjPropEngineer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbProjPropEmail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbProjPropPhone = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbProjPropFax = new System.Windows.Forms.TextBox();
            this.panelProjectProperties = new System.Windows.Forms.Panel();
            this.dgvcPipeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPipeDiam = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPipeAgr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcPipeLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeInsulatThickn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeInsulatMat = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPipeInsulatCoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeCoefOfStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeLatches = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeFlanges = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeFooting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeMaintainTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeProdMaxTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeMinEnv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeMaxEnv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeMaxExplosure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPipeMinStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcResDiam = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcResLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResInsulatThickn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResInsulatMat = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcResInsulatCoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResCoefOfStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResLatches = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResFlanges = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResFooting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResHeatType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResVolt = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcResConnectType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcResCoreCount = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcResMaintainTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResProdMaxTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResMinEnv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResMaxEnv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResMaxExplosure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcResMinStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTankSide = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTankHead = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTankBottom = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTankCone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankDiam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankAgr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcTankInsulatThickn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankInsulatMat = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTankInsulatCoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankCoefOfStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankMaintainTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankProdMaxTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankMinEnv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankMaxEnv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankMaxExplosure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTankMinStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPipes = new System.Windows.Forms.DataGridView();
            this.dgvResistive = new System.Windows.Forms.DataGridView();
            this.dgvTanks = new System.Windows.Forms.DataGridView();
            this.toolStripLabelPipe = new System.Windows.Forms.ToolStripLabel();
            this.btAddPipe = new System.Windows.Forms.ToolStripButton();
            this.btDeletePipe = new System.Windows.Forms.ToolStripButton();
            this.btAddRes = new System.Windows.Forms.ToolStripButton();
            this.btDeleteRes = new System.Windows.Forms.ToolStripButton();
            this.btAddTank = new System.Windows.Forms.ToolStripButton();
            this.btDeleteTank = new System.Windows.Forms.ToolStripButton();
            this.toolStripPipe = new System.Windows.Forms.ToolStrip();
            this.toolStripRes = new System.Windows.Forms.ToolStrip();
            this.toolStripTank = new System.Windows.Forms.ToolStrip();
            this.lbPipeMinEnvironment = new System.Windows.Forms.Label();
            this.nudPipeMinEnvironment = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.lbPipeMinFiveDays = new System.Windows.Forms.Label();
            this.nudPipeMinFiveDays = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.lbPipeMinStart = new System.Windows.Forms.Label();
            this.nudPipeMinStart = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.lbPipeMaxEnvironment = new System.Windows.Forms.Label();
            this.nudPipeMaxEnvironment = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btCalculatePipe = new System.Windows.Forms.Button();
            this.btPipeMaterialCatalog = new System.Windows.Forms.Button();
            this.panelData = new System.Windows.Forms.Panel();
            this.lbResMinEnvironment = new System.Windows.Forms.Label();
            this.nudResMinEnvironment = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.lbResMinFiveDays = new System.Windows.Forms.Label();
            this.nudResMinFiveDays = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.lbResMinStart = new System.Windows.Forms.Label();
            this.nudResMinStart = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.lbResMaxEnvironment = new System.Windows.Forms.Label();
            this.nudResMaxEnvironment = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.btCalculateRes = new System.Windows.Forms.Button();
            this.btResMaterialCatalog = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbTankMinEnvironment = new System.Windows.Forms.Label();
            this.nudTankMinEnvironment = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.lbTankMinFiveDays = new System.Windows.Forms.Label();
            this.nudTankMinFiveDays = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.lbTankMinStart = new System.Windows.Forms.Label();
            this.nudTankMinStart = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.lbTankMaxEnvironment = new System.Windows.Forms.Label();
            this.nudTankMaxEnvironment = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.btCalculateTank = new System.Windows.Forms.Button();
            this.btTankMaterialCatalog = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pageSelfRegulating = new System.Windows.Forms.TabPage();
            this.pageRes = new System.Windows.Forms.TabPage();
            this.tabControlPipeTypes = new System.Windows.Forms.TabControl();
            this.pagePipes = new System.Windows.Forms.TabPage();
            this.pageTanks = new System.Windows.Forms.TabPage();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.label27 = new System.Windows.Forms.Label();
            this.lbRPipeHeatLoss = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lbRPipeHeatLossCoefOfStock = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lbRPipeHeatingCableMark = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lbRPipeThreadCount = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lbRPipeMaintainedPower = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbRPipeCableLength = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lbRPipeSumHeatingPower = new System.Windows.Forms.Label();
            this.panelPipeResult = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.lbRTankHeatSquare = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbRTankHeatLoss = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lbRTankHeatingCableMark = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lbRTankMaintainedPower = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lbRTankCableLength = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lbRTankSumHeatingPower = new System.Windows.Forms.Label();
            this.panelTankResult = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.lbRResHeatLoss = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lbRResHeatPowerCoefOfStock = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lbRResHeatingCableMark = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lbRResThreadCount = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lbRResShoulderCount = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lbRResHeatCablePower = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lbRResSummaryMaintainedPower = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lbRResOneShoulderLength = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lbRResCableOnOneShoulder = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lbRResSumCableLength = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lbRResOneShoulder = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lbRResUncontrolTemp = new System.Windows.Forms.Label();
            this.panelResResult = new System.Windows.Forms.Panel();
            this.pageResult = new System.Windows.Forms.TabPage();
            this.lboxErrors = new System.Windows.Forms.ListBox();
            this.pageErrors = new System.Windows.Forms.TabPage();
            this.tabControlResult = new System.Windows.Forms.TabControl();
            this.panelResult = new System.Windows.Forms.Panel();
            this.splitContainerResult = new System.Windows.Forms.SplitContainer();
            this.pipeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.thermalInsulationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.diameterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tankStylesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tankTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.connectionTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.voltageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wireCoreBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.exportXlsxFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportPdfFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkArea)).BeginInit();
            this.splitWorkArea.Panel1.SuspendLayout();
            this.splitWorkArea.Panel2.SuspendLayout();
            this.splitWorkArea.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.contextMenuPipeCalculate.SuspendLayout();
            this.contextMenuResCalculate.SuspendLayout();
            this.contextMenuTankCalculate.SuspendLayout();
            this.contextMenuStripCopy.SuspendLayout();
            this.panelProjectProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPipes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResistive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTanks)).BeginInit();
            this.toolStripPipe.SuspendLayout();
            this.toolStripRes.SuspendLayout();
            this.toolStripTank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMinEnvironment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMinFiveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMinStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMaxEnvironment)).BeginInit();
            this.panelData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMinEnvironment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMinFiveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMinStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMaxEnvironment)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMinEnvironment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMinFiveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMinStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMaxEnvironment)).BeginInit();
            this.panel1.SuspendLayout();
            this.pageSelfRegulating.SuspendLayout();
            this.pageRes.SuspendLayout();
            this.tabControlPipeTypes.SuspendLayout();
            this.pagePipes.SuspendLayout();
            this.pageTanks.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.panelPipeResult.SuspendLayout();
            this.panelTankResult.SuspendLayout();
            this.panelResResult.SuspendLayout();
            this.pageResult.SuspendLayout();
            this.pageErrors.SuspendLayout();
            this.tabControlResult.SuspendLayout();
            this.panelResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerResult)).BeginInit();
            this.splitContainerResult.Panel1.SuspendLayout();
            this.splitContainerResult.Panel2.SuspendLayout();
            this.splitContainerResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pipeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermalInsulationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankStylesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireCoreBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitWorkArea
            // 
            this.splitWorkArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitWorkArea.Location = new System.Drawing.Point(0, 25);
            this.splitWorkArea.Name = "splitWorkArea";
            // 
            // splitWorkArea.Panel1
            // 
            this.splitWorkArea.Panel1.Controls.Add(this.panelProjectProperties);
            // 
            // splitWorkArea.Panel2
            // 
            this.splitWorkArea.Panel2.Controls.Add(this.splitContainerResult);
            this.splitWorkArea.Size = new System.Drawing.Size(1280, 713);
            this.splitWorkArea.SplitterDistance = 260;
            this.splitWorkArea.TabIndex = 1;
            this.splitWorkArea.Visible = false;
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusProject,
            this.toolStripStatusErrors,
            this.toolStripStatusVersion});
            this.statusStripMain.Location = new System.Drawing.Point(0, 738);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1280, 22);
            this.statusStripMain.TabIndex = 2;
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonProject,
            this.toolStripButtonCalculate,
            this.toolStripButtonReports,
            this.toolStripButtonSettings});
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1280, 25);
            this.toolStripMain.TabIndex = 0;
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(180, 22);
            this.toolStripButtonNew.Text = "Новый";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new System.Drawing.Size(180, 22);
            this.toolStripButtonOpen.Text = "Открыть";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.Enabled = false;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(180, 22);
            this.toolStripButtonSave.Text = "Сохранить";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripButtonSaveAs
            // 
            this.toolStripButtonSaveAs.Enabled = false;
            this.toolStripButtonSaveAs.Name = "toolStripButtonSaveAs";
            this.toolStripButtonSaveAs.Size = new System.Drawing.Size(180, 22);
            this.toolStripButtonSaveAs.Text = "Сохранить как";
            this.toolStripButtonSaveAs.Click += new System.EventHandler(this.toolStripButtonSaveAs_Click);
            // 
            // toolStripButtonCloseProject
            // 
            this.toolStripButtonCloseProject.Enabled = false;
            this.toolStripButtonCloseProject.Name = "toolStripButtonCloseProject";
            this.toolStripButtonCloseProject.Size = new System.Drawing.Size(180, 22);
            this.toolStripButtonCloseProject.Text = "Закрыть проект";
            this.toolStripButtonCloseProject.Click += new System.EventHandler(this.toolStripButtonCloseProject_Click);
            // 
            // toolStripButtonProject
            // 
            this.toolStripButtonProject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripButtonSaveAs,
            this.toolStripButtonCloseProject});
            this.toolStripButtonProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonProject.Name = "toolStripButtonProject";
            this.toolStripButtonProject.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonProject.Text = "Проект";
            // 
            // toolStripMenuItemCalculateAllPipes
            // 
            this.toolStripMenuItemCalculateAllPipes.Enabled = false;
            this.toolStripMenuItemCalculateAllPipes.Name = "toolStripMenuItemCalculateAllPipes";
            this.toolStripMenuItemCalculateAllPipes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCalculateAllPipes.Text = "Все трубы";
            this.toolStripMenuItemCalculateAllPipes.Click += new System.EventHandler(this.ToolStripMenuItemCalculateAllPipes_Click);
            // 
            // toolStripMenuItemCalculateChosenPipe
            // 
            this.toolStripMenuItemCalculateChosenPipe.Enabled = false;
            this.toolStripMenuItemCalculateChosenPipe.Name = "toolStripMenuItemCalculateChosenPipe";
            this.toolStripMenuItemCalculateChosenPipe.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCalculateChosenPipe.Text = "Выбранная труба";
            this.toolStripMenuItemCalculateChosenPipe.Click += new System.EventHandler(this.ToolStripMenuItemCalculateChosenPipe_Click);
            // 
            // саморегулирующийсяКабельToolStripMenuItem
            // 
            this.саморегулирующийсяКабельToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCalculateAllPipes,
            this.toolStripMenuItemCalculateChosenPipe});
            this.саморегулирующийсяКабельToolStripMenuItem.Name = "саморегулирующийсяКабельToolStripMenuItem";
            this.саморегулирующийсяКабельToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.саморегулирующийсяКабельToolStripMenuItem.Text = "Саморегулирующийся кабель";
            // 
            // toolStripMenuItemCalculateAllRes
            // 
            this.toolStripMenuItemCalculateAllRes.Enabled = false;
            this.toolStripMenuItemCalculateAllRes.Name = "toolStripMenuItemCalculateAllRes";
            this.toolStripMenuItemCalculateAllRes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCalculateAllRes.Text = "Все трубы";
            this.toolStripMenuItemCalculateAllRes.Click += new System.EventHandler(this.ToolStripMenuItemCalculateAllRes_Click);
            // 
            // toolStripMenuItemCalculateChosenRes
            // 
            this.toolStripMenuItemCalculateChosenRes.Enabled = false;
            this.toolStripMenuItemCalculateChosenRes.Name = "toolStripMenuItemCalculateChosenRes";
            this.toolStripMenuItemCalculateChosenRes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCalculateChosenRes.Text = "Выбранная труба";
            this.toolStripMenuItemCalculateChosenRes.Click += new System.EventHandler(this.ToolStripMenuItemCalculateChosenRes_Click);
            // 
            // постояннаяМощностьToolStripMenuItem
            // 
            this.постояннаяМощностьToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCalculateAllRes,
            this.toolStripMenuItemCalculateChosenRes});
            this.постояннаяМощностьToolStripMenuItem.Name = "постояннаяМощностьToolStripMenuItem";
            this.постояннаяМощностьToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.постояннаяМощностьToolStripMenuItem.Text = "Постоянная мощность";
            // 
            // трубыToolStripMenuItem
            // 
            this.трубыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.саморегулирующийсяКабельToolStripMenuItem,
            this.постояннаяМощностьToolStripMenuItem});
            this.трубыToolStripMenuItem.Name = "трубыToolStripMenuItem";
            this.трубыToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.трубыToolStripMenuItem.Text = "Трубы";
            // 
            // toolStripMenuItemCalculateAllTanks
            // 
            this.toolStripMenuItemCalculateAllTanks.Enabled = false;
            this.toolStripMenuItemCalculateAllTanks.Name = "toolStripMenuItemCalculateAllTanks";
            this.toolStripMenuItemCalculateAllTanks.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCalculateAllTanks.Text = "Все емкости";
            this.toolStripMenuItemCalculateAllTanks.Click += new System.EventHandler(this.ToolStripMenuItemCalculateAllTanks_Click);
            // 
            // toolStripMenuItemCalculateChosenTank
            // 
            this.toolStripMenuItemCalculateChosenTank.Enabled = false;
            this.toolStripMenuItemCalculateChosenTank.Name = "toolStripMenuItemCalculateChosenTank";
            this.toolStripMenuItemCalculateChosenTank.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCalculateChosenTank.Text = "Выбранная емкость";
            this.toolStripMenuItemCalculateChosenTank.Click += new System.EventHandler(this.ToolStripMenuItemCalculateChosenTank_Click);
            // 
            // емкостиToolStripMenuItem
            // 
            this.емкостиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCalculateAllTanks,
            this.toolStripMenuItemCalculateChosenTank});
            this.емкостиToolStripMenuItem.Name = "емкостиToolStripMenuItem";
            this.емкостиToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.емкостиToolStripMenuItem.Text = "Емкости";
            // 
            // toolStripButtonCalculate
            // 
            this.toolStripButtonCalculate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.трубыToolStripMenuItem,
            this.емкостиToolStripMenuItem});
            this.toolStripButtonCalculate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCalculate.Name = "toolStripButtonCalculate";
            this.toolStripButtonCalculate.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonCalculate.Text = "Расчет";
            // 
            // toolStripMenuItemReportsHeatEngineeringAllPipes
            // 
            this.toolStripMenuItemReportsHeatEngineeringAllPipes.Enabled = false;
            this.toolStripMenuItemReportsHeatEngineeringAllPipes.Name = "toolStripMenuItemReportsHeatEngineeringAllPipes";
            this.toolStripMenuItemReportsHeatEngineeringAllPipes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsHeatEngineeringAllPipes.Text = "Все трубы";
            this.toolStripMenuItemReportsHeatEngineeringAllPipes.Click += new System.EventHandler(this.ToolStripMenuItemReportsHeatEngineeringAllPipes_Click);
            // 
            // toolStripMenuItemReportsHeatEngineeringChosenPipe
            // 
            this.toolStripMenuItemReportsHeatEngineeringChosenPipe.Enabled = false;
            this.toolStripMenuItemReportsHeatEngineeringChosenPipe.Name = "toolStripMenuItemReportsHeatEngineeringChosenPipe";
            this.toolStripMenuItemReportsHeatEngineeringChosenPipe.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsHeatEngineeringChosenPipe.Text = "Выбранная труба";
            this.toolStripMenuItemReportsHeatEngineeringChosenPipe.Click += new System.EventHandler(this.ToolStripMenuItemReportsHeatEngineeringChosenPipe_Click);
            // 
            // саморегулирующийсяКабельToolStripMenuItem1
            // 
            this.саморегулирующийсяКабельToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReportsHeatEngineeringAllPipes,
            this.toolStripMenuItemReportsHeatEngineeringChosenPipe});
            this.саморегулирующийсяКабельToolStripMenuItem1.Name = "саморегулирующийсяКабельToolStripMenuItem1";
            this.саморегулирующийсяКабельToolStripMenuItem1.Size = new System.Drawing.Size(230, 22);
            this.саморегулирующийсяКабельToolStripMenuItem1.Text = "Саморегулирующийся кабель";
            // 
            // toolStripMenuItemReportsHeatEngineeringAllRes
            // 
            this.toolStripMenuItemReportsHeatEngineeringAllRes.Enabled = false;
            this.toolStripMenuItemReportsHeatEngineeringAllRes.Name = "toolStripMenuItemReportsHeatEngineeringAllRes";
            this.toolStripMenuItemReportsHeatEngineeringAllRes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsHeatEngineeringAllRes.Text = "Все трубы";
            this.toolStripMenuItemReportsHeatEngineeringAllRes.Click += new System.EventHandler(this.ToolStripMenuItemReportsHeatEngineeringAllRes_Click);
            // 
            // toolStripMenuItemReportsHeatEngineeringChosenRes
            // 
            this.toolStripMenuItemReportsHeatEngineeringChosenRes.Enabled = false;
            this.toolStripMenuItemReportsHeatEngineeringChosenRes.Name = "toolStripMenuItemReportsHeatEngineeringChosenRes";
            this.toolStripMenuItemReportsHeatEngineeringChosenRes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsHeatEngineeringChosenRes.Text = "Выбранная труба";
            this.toolStripMenuItemReportsHeatEngineeringChosenRes.Click += new System.EventHandler(this.ToolStripMenuItemReportsHeatEngineeringChosenRes_Click);
            // 
            // кабельПостояннойМощностиToolStripMenuItem
            // 
            this.кабельПостояннойМощностиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReportsHeatEngineeringAllRes,
            this.toolStripMenuItemReportsHeatEngineeringChosenRes});
            this.кабельПостояннойМощностиToolStripMenuItem.Name = "кабельПостояннойМощностиToolStripMenuItem";
            this.кабельПостояннойМощностиToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.кабельПостояннойМощностиToolStripMenuItem.Text = "Кабель постоянной мощности";
            // 
            // трубыToolStripMenuItem1
            // 
            this.трубыToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.саморегулирующийсяКабельToolStripMenuItem1,
            this.кабельПостояннойМощностиToolStripMenuItem});
            this.трубыToolStripMenuItem1.Name = "трубыToolStripMenuItem1";
            this.трубыToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.трубыToolStripMenuItem1.Text = "Трубы";
            // 
            // toolStripMenuItemReportsHeatEngineeringAllTanks
            // 
            this.toolStripMenuItemReportsHeatEngineeringAllTanks.Enabled = false;
            this.toolStripMenuItemReportsHeatEngineeringAllTanks.Name = "toolStripMenuItemReportsHeatEngineeringAllTanks";
            this.toolStripMenuItemReportsHeatEngineeringAllTanks.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsHeatEngineeringAllTanks.Text = "Все емкости";
            this.toolStripMenuItemReportsHeatEngineeringAllTanks.Click += new System.EventHandler(this.toolStripMenuItemReportsHeatEngineeringAllTanks_Click);
            // 
            // toolStripMenuItemReportsHeatEngineeringChosenTank
            // 
            this.toolStripMenuItemReportsHeatEngineeringChosenTank.Enabled = false;
            this.toolStripMenuItemReportsHeatEngineeringChosenTank.Name = "toolStripMenuItemReportsHeatEngineeringChosenTank";
            this.toolStripMenuItemReportsHeatEngineeringChosenTank.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsHeatEngineeringChosenTank.Text = "Выбранная емкость";
            this.toolStripMenuItemReportsHeatEngineeringChosenTank.Click += new System.EventHandler(this.toolStripMenuItemReportsHeatEngineeringChosenTank_Click);
            // 
            // емкостиToolStripMenuItem1
            // 
            this.емкостиToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReportsHeatEngineeringAllTanks,
            this.toolStripMenuItemReportsHeatEngineeringChosenTank});
            this.емкостиToolStripMenuItem1.Name = "емкостиToolStripMenuItem1";
            this.емкостиToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.емкостиToolStripMenuItem1.Text = "Емкости";
            // 
            // toolStripMenuItemReportsHeatEngineering
            // 
            this.toolStripMenuItemReportsHeatEngineering.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.трубыToolStripMenuItem1,
            this.емкостиToolStripMenuItem1});
            this.toolStripMenuItemReportsHeatEngineering.Name = "toolStripMenuItemReportsHeatEngineering";
            this.toolStripMenuItemReportsHeatEngineering.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItemReportsHeatEngineering.Text = "Теплотехнический расчет";
            // 
            // toolStripMenuItemReportsAllPipes
            // 
            this.toolStripMenuItemReportsAllPipes.Enabled = false;
            this.toolStripMenuItemReportsAllPipes.Name = "toolStripMenuItemReportsAllPipes";
            this.toolStripMenuItemReportsAllPipes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsAllPipes.Text = "Все трубы";
            this.toolStripMenuItemReportsAllPipes.Click += new System.EventHandler(this.ToolStripMenuItemReportsAllPipes_Click);
            // 
            // toolStripMenuItemReportsChosenPipes
            // 
            this.toolStripMenuItemReportsChosenPipes.Enabled = false;
            this.toolStripMenuItemReportsChosenPipes.Name = "toolStripMenuItemReportsChosenPipes";
            this.toolStripMenuItemReportsChosenPipes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsChosenPipes.Text = "Выбранная труба";
            this.toolStripMenuItemReportsChosenPipes.Click += new System.EventHandler(this.ToolStripMenuItemReportsChosenPipes_Click);
            // 
            // саморегулирующийсяToolStripMenuItem
            // 
            this.саморегулирующийсяToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReportsAllPipes,
            this.toolStripMenuItemReportsChosenPipes});
            this.саморегулирующийсяToolStripMenuItem.Name = "саморегулирующийсяToolStripMenuItem";
            this.саморегулирующийсяToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.саморегулирующийсяToolStripMenuItem.Text = "Саморегулирующийся кабель";
            // 
            // toolStripMenuItemReportsAllRes
            // 
            this.toolStripMenuItemReportsAllRes.Enabled = false;
            this.toolStripMenuItemReportsAllRes.Name = "toolStripMenuItemReportsAllRes";
            this.toolStripMenuItemReportsAllRes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsAllRes.Text = "Все трубы";
            this.toolStripMenuItemReportsAllRes.Click += new System.EventHandler(this.ToolStripMenuItemReportsAllRes_Click);
            // 
            // toolStripMenuItemReportsChosenRes
            // 
            this.toolStripMenuItemReportsChosenRes.Enabled = false;
            this.toolStripMenuItemReportsChosenRes.Name = "toolStripMenuItemReportsChosenRes";
            this.toolStripMenuItemReportsChosenRes.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsChosenRes.Text = "Выбранная труба";
            this.toolStripMenuItemReportsChosenRes.Click += new System.EventHandler(this.ToolStripMenuItemReportsChosenRes_Click);
            // 
            // кабельПостояннойМощностиToolStripMenuItem1
            // 
            this.кабельПостояннойМощностиToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReportsAllRes,
            this.toolStripMenuItemReportsChosenRes});
            this.кабельПостояннойМощностиToolStripMenuItem1.Name = "кабельПостояннойМощностиToolStripMenuItem1";
            this.кабельПостояннойМощностиToolStripMenuItem1.Size = new System.Drawing.Size(230, 22);
            this.кабельПостояннойМощностиToolStripMenuItem1.Text = "Кабель постоянной мощности";
            // 
            // трубыToolStripMenuItem2
            // 
            this.трубыToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.саморегулирующийсяToolStripMenuItem,
            this.кабельПостояннойМощностиToolStripMenuItem1});
            this.трубыToolStripMenuItem2.Name = "трубыToolStripMenuItem2";
            this.трубыToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.трубыToolStripMenuItem2.Text = "Трубы";
            // 
            // toolStripMenuItemReportsAllTanks
            // 
            this.toolStripMenuItemReportsAllTanks.Enabled = false;
            this.toolStripMenuItemReportsAllTanks.Name = "toolStripMenuItemReportsAllTanks";
            this.toolStripMenuItemReportsAllTanks.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsAllTanks.Text = "Все емкости";
            this.toolStripMenuItemReportsAllTanks.Click += new System.EventHandler(this.toolStripMenuItemReportsAllTanks_Click);
            // 
            // toolStripMenuItemReportsChosenTank
            // 
            this.toolStripMenuItemReportsChosenTank.Enabled = false;
            this.toolStripMenuItemReportsChosenTank.Name = "toolStripMenuItemReportsChosenTank";
            this.toolStripMenuItemReportsChosenTank.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemReportsChosenTank.Text = "Выбранная емкость";
            this.toolStripMenuItemReportsChosenTank.Click += new System.EventHandler(this.toolStripMenuItemReportsChosenTank_Click);
            // 
            // емкостиToolStripMenuItem2
            // 
            this.емкостиToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReportsAllTanks,
            this.toolStripMenuItemReportsChosenTank});
            this.емкостиToolStripMenuItem2.Name = "емкостиToolStripMenuItem2";
            this.емкостиToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.емкостиToolStripMenuItem2.Text = "Емкости";
            // 
            // toolStripMenuItemReports
            // 
            this.toolStripMenuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.трубыToolStripMenuItem2,
            this.емкостиToolStripMenuItem2});
            this.toolStripMenuItemReports.Name = "toolStripMenuItemReports";
            this.toolStripMenuItemReports.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItemReports.Text = "XLS";
            // 
            // toolStripButtonReports
            // 
            this.toolStripButtonReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReportsHeatEngineering,
            this.toolStripMenuItemReports});
            this.toolStripButtonReports.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonReports.Name = "toolStripButtonReports";
            this.toolStripButtonReports.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonReports.Text = "Отчеты";
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Size = new System.Drawing.Size(70, 22);
            this.toolStripButtonSettings.Text = "Настройки";
            this.toolStripButtonSettings.Click += new System.EventHandler(this.toolStripButtonSettings_Click);
            // 
            // toolStripStatusProject
            // 
            this.toolStripStatusProject.Name = "toolStripStatusProject";
            this.toolStripStatusProject.Size = new System.Drawing.Size(60, 17);
            this.toolStripStatusProject.Text = "Проект: ";
            // 
            // toolStripStatusErrors
            // 
            this.toolStripStatusErrors.Name = "toolStripStatusErrors";
            this.toolStripStatusErrors.Size = new System.Drawing.Size(60, 17);
            this.toolStripStatusErrors.Text = "Ошибки: 0";
            // 
            // toolStripStatusVersion
            // 
            this.toolStripStatusVersion.Name = "toolStripStatusVersion";
            this.toolStripStatusVersion.Size = new System.Drawing.Size(50, 17);
            this.toolStripStatusVersion.Text = "Версия: ";
            // 
            // toolStripMenuItemPipeCalculateChosen
            // 
            this.toolStripMenuItemPipeCalculateChosen.Enabled = false;
            this.toolStripMenuItemPipeCalculateChosen.Name = "toolStripMenuItemPipeCalculateChosen";
            this.toolStripMenuItemPipeCalculateChosen.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemPipeCalculateChosen.Text = "Рассчитать выбранную трубу";
            // 
            // toolStripMenuItemPipeCalculateAll
            // 
            this.toolStripMenuItemPipeCalculateAll.Enabled = false;
            this.toolStripMenuItemPipeCalculateAll.Name = "toolStripMenuItemPipeCalculateAll";
            this.toolStripMenuItemPipeCalculateAll.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemPipeCalculateAll.Text = "Рассчитать все трубы";
            // 
            // contextMenuPipeCalculate
            // 
            this.contextMenuPipeCalculate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPipeCalculateChosen,
            this.toolStripMenuItemPipeCalculateAll});
            this.contextMenuPipeCalculate.Name = "contextMenuPipeCalculate";
            this.contextMenuPipeCalculate.Size = new System.Drawing.Size(220, 48);
            this.contextMenuPipeCalculate.MouseLeave += new System.EventHandler(this.ContextMenuPipeCalculate_MouseLeave);
            // 
            // toolStripMenuItemResCalculateChosen
            // 
            this.toolStripMenuItemResCalculateChosen.Enabled = false;
            this.toolStripMenuItemResCalculateChosen.Name = "toolStripMenuItemResCalculateChosen";
            this.toolStripMenuItemResCalculateChosen.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemResCalculateChosen.Text = "Рассчитать выбранную трубу";
            // 
            // toolStripMenuItemResCalculateAll
            // 
            this.toolStripMenuItemResCalculateAll.Enabled = false;
            this.toolStripMenuItemResCalculateAll.Name = "toolStripMenuItemResCalculateAll";
            this.toolStripMenuItemResCalculateAll.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemResCalculateAll.Text = "Рассчитать все трубы";
            // 
            // contextMenuResCalculate
            // 
            this.contextMenuResCalculate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemResCalculateChosen,
            this.toolStripMenuItemResCalculateAll});
            this.contextMenuResCalculate.Name = "contextMenuResCalculate";
            this.contextMenuResCalculate.Size = new System.Drawing.Size(220, 48);
            this.contextMenuResCalculate.MouseLeave += new System.EventHandler(this.ContextMenuResCalculate_MouseLeave);
            // 
            // toolStripMenuItemTankCalculateChosen
            // 
            this.toolStripMenuItemTankCalculateChosen.Enabled = false;
            this.toolStripMenuItemTankCalculateChosen.Name = "toolStripMenuItemTankCalculateChosen";
            this.toolStripMenuItemTankCalculateChosen.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTankCalculateChosen.Text = "Рассчитать выбранную емкость";
            // 
            // toolStripMenuItemTankCalculateAll
            // 
            this.toolStripMenuItemTankCalculateAll.Enabled = false;
            this.toolStripMenuItemTankCalculateAll.Name = "toolStripMenuItemTankCalculateAll";
            this.toolStripMenuItemTankCalculateAll.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTankCalculateAll.Text = "Рассчитать все емкости";
            // 
            // contextMenuTankCalculate
            // 
            this.contextMenuTankCalculate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTankCalculateChosen,
            this.toolStripMenuItemTankCalculateAll});
            this.contextMenuTankCalculate.Name = "contextMenuTankCalculate";
            this.contextMenuTankCalculate.Size = new System.Drawing.Size(220, 48);
            this.contextMenuTankCalculate.MouseLeave += new System.EventHandler(this.ContextMenuTankCalculate_MouseLeave);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItemCopy.Text = "Копировать";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // contextMenuStripCopy
            // 
            this.contextMenuStripCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy});
            this.contextMenuStripCopy.Name = "contextMenuStripCopy";
            this.contextMenuStripCopy.Size = new System.Drawing.Size(141, 26);
            this.contextMenuStripCopy.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCopy_Opening);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Наименование проекта";
            // 
            // tbProjPropProjectName
            // 
            this.tbProjPropProjectName.Location = new System.Drawing.Point(11, 26);
            this.tbProjPropProjectName.Name = "tbProjPropProjectName";
            this.tbProjPropProjectName.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropProjectName.TabIndex = 1;
            this.tbProjPropProjectName.TextChanged += new System.EventHandler(this.TbProjPropProjectName_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Заказчик";
            // 
            // tbProjPropCustomer
            // 
            this.tbProjPropCustomer.Location = new System.Drawing.Point(11, 70);
            this.tbProjPropCustomer.Name = "tbProjPropCustomer";
            this.tbProjPropCustomer.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropCustomer.TabIndex = 3;
            // 
            // lbObject
            // 
            this.lbObject.AutoSize = true;
            this.lbObject.Location = new System.Drawing.Point(8, 98);
            this.lbObject.Name = "lbObject";
            this.lbObject.Size = new System.Drawing.Size(120, 13);
            this.lbObject.TabIndex = 4;
            this.lbObject.Text = "Объект";
            // 
            // tbProjPropObject
            // 
            this.tbProjPropObject.Location = new System.Drawing.Point(11, 114);
            this.tbProjPropObject.Name = "tbProjPropObject";
            this.tbProjPropObject.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropObject.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 142);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Номер заявки";
            // 
            // tbProjPropRequestNumber
            // 
            this.tbProjPropRequestNumber.Location = new System.Drawing.Point(11, 158);
            this.tbProjPropRequestNumber.Name = "tbProjPropRequestNumber";
            this.tbProjPropRequestNumber.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropRequestNumber.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Номер предложения";
            // 
            // tbProjPropOfferNumber
            // 
            this.tbProjPropOfferNumber.Location = new System.Drawing.Point(11, 202);
            this.tbProjPropOfferNumber.Name = "tbProjPropOfferNumber";
            this.tbProjPropOfferNumber.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropOfferNumber.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 230);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Дата";
            // 
            // dateTimeProjPropDate
            // 
            this.dateTimeProjPropDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeProjPropDate.Location = new System.Drawing.Point(11, 246);
            this.dateTimeProjPropDate.Name = "dateTimeProjPropDate";
            this.dateTimeProjPropDate.Size = new System.Drawing.Size(235, 20);
            this.dateTimeProjPropDate.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 274);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Инженер";
            // 
            // tbProjPropEngineer
            // 
            this.tbProjPropEngineer.Location = new System.Drawing.Point(11, 290);
            this.tbProjPropEngineer.Name = "tbProjPropEngineer";
            this.tbProjPropEngineer.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropEngineer.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "E-mail";
            // 
            // tbProjPropEmail
            // 
            this.tbProjPropEmail.Location = new System.Drawing.Point(11, 334);
            this.tbProjPropEmail.Name = "tbProjPropEmail";
            this.tbProjPropEmail.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropEmail.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 362);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Телефон";
            // 
            // tbProjPropPhone
            // 
            this.tbProjPropPhone.Location = new System.Drawing.Point(11, 378);
            this.tbProjPropPhone.Name = "tbProjPropPhone";
            this.tbProjPropPhone.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropPhone.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 406);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Факс";
            // 
            // tbProjPropFax
            // 
            this.tbProjPropFax.Location = new System.Drawing.Point(11, 422);
            this.tbProjPropFax.Name = "tbProjPropFax";
            this.tbProjPropFax.Size = new System.Drawing.Size(235, 20);
            this.tbProjPropFax.TabIndex = 19;
            // 
            // panelProjectProperties
            // 
            this.panelProjectProperties.Controls.Add(this.label12);
            this.panelProjectProperties.Controls.Add(this.tbProjPropFax);
            this.panelProjectProperties.Controls.Add(this.label11);
            this.panelProjectProperties.Controls.Add(this.tbProjPropPhone);
            this.panelProjectProperties.Controls.Add(this.label10);
            this.panelProjectProperties.Controls.Add(this.tbProjPropEmail);
            this.panelProjectProperties.Controls.Add(this.label9);
            this.panelProjectProperties.Controls.Add(this.tbProjPropEngineer);
            this.panelProjectProperties.Controls.Add(this.label8);
            this.panelProjectProperties.Controls.Add(this.dateTimeProjPropDate);
            this.panelProjectProperties.Controls.Add(this.label6);
            this.panelProjectProperties.Controls.Add(this.tbProjPropOfferNumber);
            this.panelProjectProperties.Controls.Add(this.label13);
            this.panelProjectProperties.Controls.Add(this.tbProjPropRequestNumber);
            this.panelProjectProperties.Controls.Add(this.lbObject);
            this.panelProjectProperties.Controls.Add(this.tbProjPropObject);
            this.panelProjectProperties.Controls.Add(this.label5);
            this.panelProjectProperties.Controls.Add(this.tbProjPropCustomer);
            this.panelProjectProperties.Controls.Add(this.label4);
            this.panelProjectProperties.Controls.Add(this.tbProjPropProjectName);
            this.panelProjectProperties.AutoScroll = true;
            this.panelProjectProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProjectProperties.Location = new System.Drawing.Point(0, 0);
            this.panelProjectProperties.Name = "panelProjectProperties";
            this.panelProjectProperties.Size = new System.Drawing.Size(260, 691);
            this.panelProjectProperties.TabIndex = 0;
            // 
            // dgvcPipeNum
            // 
            this.dgvcPipeNum.HeaderText = "№";
            this.dgvcPipeNum.Name = "dgvcPipeNum";
            this.dgvcPipeNum.ReadOnly = true;
            this.dgvcPipeNum.Width = 35;
            // 
            // dgvcPipeName
            // 
            this.dgvcPipeName.HeaderText = "Наименование";
            this.dgvcPipeName.Name = "dgvcPipeName";
            this.dgvcPipeName.Width = 150;
            // 
            // dgvcPipeType
            // 
            this.dgvcPipeType.DisplayMember = "Type";
            this.dgvcPipeType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcPipeType.HeaderText = "Тип трубы";
            this.dgvcPipeType.Name = "dgvcPipeType";
            this.dgvcPipeType.ValueMember = "Type";
            this.dgvcPipeType.Width = 80;
            // 
            // dgvcPipeDiam
            // 
            this.dgvcPipeDiam.DisplayMember = "Value";
            this.dgvcPipeDiam.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcPipeDiam.HeaderText = "Диаметр, мм";
            this.dgvcPipeDiam.Name = "dgvcPipeDiam";
            this.dgvcPipeDiam.ValueMember = "Value";
            this.dgvcPipeDiam.Width = 70;
            // 
            // dgvcPipeAgr
            // 
            this.dgvcPipeAgr.HeaderText = "Агрессивная среда";
            this.dgvcPipeAgr.Name = "dgvcPipeAgr";
            this.dgvcPipeAgr.Width = 70;
            // 
            // dgvcPipeLen
            // 
            this.dgvcPipeLen.HeaderText = "Длина, м";
            this.dgvcPipeLen.Name = "dgvcPipeLen";
            this.dgvcPipeLen.Width = 60;
            // 
            // dgvcPipeInsulatThickn
            // 
            this.dgvcPipeInsulatThickn.HeaderText = "Толщина изоляции, мм";
            this.dgvcPipeInsulatThickn.Name = "dgvcPipeInsulatThickn";
            this.dgvcPipeInsulatThickn.Width = 75;
            // 
            // dgvcPipeInsulatMat
            // 
            this.dgvcPipeInsulatMat.DisplayMember = "InsulationType";
            this.dgvcPipeInsulatMat.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcPipeInsulatMat.HeaderText = "Материал изоляции";
            this.dgvcPipeInsulatMat.Name = "dgvcPipeInsulatMat";
            this.dgvcPipeInsulatMat.ValueMember = "InsulationType";
            this.dgvcPipeInsulatMat.Width = 70;
            // 
            // dgvcPipeInsulatCoef
            // 
            this.dgvcPipeInsulatCoef.HeaderText = "Коэф. теплопроводности";
            this.dgvcPipeInsulatCoef.Name = "dgvcPipeInsulatCoef";
            this.dgvcPipeInsulatCoef.Width = 90;
            // 
            // dgvcPipeCoefOfStock
            // 
            this.dgvcPipeCoefOfStock.HeaderText = "Коэф. запаса";
            this.dgvcPipeCoefOfStock.Name = "dgvcPipeCoefOfStock";
            this.dgvcPipeCoefOfStock.Width = 60;
            // 
            // dgvcPipeLatches
            // 
            this.dgvcPipeLatches.HeaderText = "Задвижки, шт";
            this.dgvcPipeLatches.Name = "dgvcPipeLatches";
            this.dgvcPipeLatches.Width = 65;
            // 
            // dgvcPipeFlanges
            // 
            this.dgvcPipeFlanges.HeaderText = "Фланцы, шт";
            this.dgvcPipeFlanges.Name = "dgvcPipeFlanges";
            this.dgvcPipeFlanges.Width = 65;
            // 
            // dgvcPipeFooting
            // 
            this.dgvcPipeFooting.HeaderText = "Опоры, шт";
            this.dgvcPipeFooting.Name = "dgvcPipeFooting";
            this.dgvcPipeFooting.Width = 65;
            // 
            // dgvcPipeMaintainTemp
            // 
            this.dgvcPipeMaintainTemp.HeaderText = "Поддерживаемая температура, °C";
            this.dgvcPipeMaintainTemp.Name = "dgvcPipeMaintainTemp";
            this.dgvcPipeMaintainTemp.Width = 90;
            // 
            // dgvcPipeProdMaxTemp
            // 
            this.dgvcPipeProdMaxTemp.HeaderText = "Макс. температура продукта, °C";
            this.dgvcPipeProdMaxTemp.Name = "dgvcPipeProdMaxTemp";
            this.dgvcPipeProdMaxTemp.Width = 90;
            // 
            // dgvcPipeMinEnv
            // 
            this.dgvcPipeMinEnv.HeaderText = "Мин. температура окр. среды, °C";
            this.dgvcPipeMinEnv.Name = "dgvcPipeMinEnv";
            this.dgvcPipeMinEnv.Width = 90;
            // 
            // dgvcPipeMaxEnv
            // 
            this.dgvcPipeMaxEnv.HeaderText = "Макс. температура окр. среды, °C";
            this.dgvcPipeMaxEnv.Name = "dgvcPipeMaxEnv";
            this.dgvcPipeMaxEnv.Width = 90;
            // 
            // dgvcPipeMaxExplosure
            // 
            this.dgvcPipeMaxExplosure.HeaderText = "Макс. температура воздействия, °C";
            this.dgvcPipeMaxExplosure.Name = "dgvcPipeMaxExplosure";
            this.dgvcPipeMaxExplosure.Width = 90;
            // 
            // dgvcPipeMinStart
            // 
            this.dgvcPipeMinStart.HeaderText = "Мин. температура пуска, °C";
            this.dgvcPipeMinStart.Name = "dgvcPipeMinStart";
            this.dgvcPipeMinStart.Width = 90;
            // 
            // dgvcResNum
            // 
            this.dgvcResNum.HeaderText = "№";
            this.dgvcResNum.Name = "dgvcResNum";
            this.dgvcResNum.ReadOnly = true;
            this.dgvcResNum.Width = 35;
            // 
            // dgvcResName
            // 
            this.dgvcResName.HeaderText = "Наименование";
            this.dgvcResName.Name = "dgvcResName";
            this.dgvcResName.Width = 150;
            // 
            // dgvcResType
            // 
            this.dgvcResType.DisplayMember = "Type";
            this.dgvcResType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcResType.HeaderText = "Тип трубы";
            this.dgvcResType.Name = "dgvcResType";
            this.dgvcResType.ValueMember = "Type";
            this.dgvcResType.Width = 80;
            // 
            // dgvcResDiam
            // 
            this.dgvcResDiam.DisplayMember = "Value";
            this.dgvcResDiam.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcResDiam.HeaderText = "Диаметр, мм";
            this.dgvcResDiam.Name = "dgvcResDiam";
            this.dgvcResDiam.ValueMember = "Value";
            this.dgvcResDiam.Width = 70;
            // 
            // dgvcResLen
            // 
            this.dgvcResLen.HeaderText = "Длина, м";
            this.dgvcResLen.Name = "dgvcResLen";
            this.dgvcResLen.Width = 60;
            // 
            // dgvcResInsulatThickn
            // 
            this.dgvcResInsulatThickn.HeaderText = "Толщина изоляции, мм";
            this.dgvcResInsulatThickn.Name = "dgvcResInsulatThickn";
            this.dgvcResInsulatThickn.Width = 75;
            // 
            // dgvcResInsulatMat
            // 
            this.dgvcResInsulatMat.DisplayMember = "InsulationType";
            this.dgvcResInsulatMat.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcResInsulatMat.HeaderText = "Материал изоляции";
            this.dgvcResInsulatMat.Name = "dgvcResInsulatMat";
            this.dgvcResInsulatMat.ValueMember = "InsulationType";
            this.dgvcResInsulatMat.Width = 70;
            // 
            // dgvcResInsulatCoef
            // 
            this.dgvcResInsulatCoef.HeaderText = "Коэф. теплопроводности";
            this.dgvcResInsulatCoef.Name = "dgvcResInsulatCoef";
            this.dgvcResInsulatCoef.Width = 90;
            // 
            // dgvcResCoefOfStock
            // 
            this.dgvcResCoefOfStock.HeaderText = "Коэф. запаса";
            this.dgvcResCoefOfStock.Name = "dgvcResCoefOfStock";
            this.dgvcResCoefOfStock.Width = 60;
            // 
            // dgvcResLatches
            // 
            this.dgvcResLatches.HeaderText = "Задвижки, шт";
            this.dgvcResLatches.Name = "dgvcResLatches";
            this.dgvcResLatches.Width = 65;
            // 
            // dgvcResFlanges
            // 
            this.dgvcResFlanges.HeaderText = "Фланцы, шт";
            this.dgvcResFlanges.Name = "dgvcResFlanges";
            this.dgvcResFlanges.Width = 65;
            // 
            // dgvcResFooting
            // 
            this.dgvcResFooting.HeaderText = "Опоры, шт";
            this.dgvcResFooting.Name = "dgvcResFooting";
            this.dgvcResFooting.Width = 65;
            // 
            // dgvcResHeatType
            // 
            this.dgvcResHeatType.HeaderText = "Тип нагревательного кабеля";
            this.dgvcResHeatType.Name = "dgvcResHeatType";
            this.dgvcResHeatType.ReadOnly = true;
            this.dgvcResHeatType.Width = 90;
            // 
            // dgvcResVolt
            // 
            this.dgvcResVolt.DisplayMember = "Value";
            this.dgvcResVolt.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcResVolt.HeaderText = "Напряжение, В";
            this.dgvcResVolt.Name = "dgvcResVolt";
            this.dgvcResVolt.ValueMember = "Value";
            this.dgvcResVolt.Width = 70;
            // 
            // dgvcResConnectType
            // 
            this.dgvcResConnectType.DisplayMember = "Value";
            this.dgvcResConnectType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcResConnectType.HeaderText = "Тип подключения";
            this.dgvcResConnectType.Name = "dgvcResConnectType";
            this.dgvcResConnectType.ValueMember = "Value";
            this.dgvcResConnectType.Width = 70;
            // 
            // dgvcResCoreCount
            // 
            this.dgvcResCoreCount.DisplayMember = "Value";
            this.dgvcResCoreCount.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcResCoreCount.HeaderText = "Кол-во жил";
            this.dgvcResCoreCount.Name = "dgvcResCoreCount";
            this.dgvcResCoreCount.ValueMember = "Value";
            this.dgvcResCoreCount.Width = 60;
            // 
            // dgvcResMaintainTemp
            // 
            this.dgvcResMaintainTemp.HeaderText = "Поддерживаемая температура, °C";
            this.dgvcResMaintainTemp.Name = "dgvcResMaintainTemp";
            this.dgvcResMaintainTemp.Width = 90;
            // 
            // dgvcResProdMaxTemp
            // 
            this.dgvcResProdMaxTemp.HeaderText = "Макс. температура продукта, °C";
            this.dgvcResProdMaxTemp.Name = "dgvcResProdMaxTemp";
            this.dgvcResProdMaxTemp.Width = 90;
            // 
            // dgvcResMinEnv
            // 
            this.dgvcResMinEnv.HeaderText = "Мин. температура окр. среды, °C";
            this.dgvcResMinEnv.Name = "dgvcResMinEnv";
            this.dgvcResMinEnv.Width = 90;
            // 
            // dgvcResMaxEnv
            // 
            this.dgvcResMaxEnv.HeaderText = "Макс. температура окр. среды, °C";
            this.dgvcResMaxEnv.Name = "dgvcResMaxEnv";
            this.dgvcResMaxEnv.Width = 90;
            // 
            // dgvcResMaxExplosure
            // 
            this.dgvcResMaxExplosure.HeaderText = "Макс. температура воздействия, °C";
            this.dgvcResMaxExplosure.Name = "dgvcResMaxExplosure";
            this.dgvcResMaxExplosure.Width = 90;
            // 
            // dgvcResMinStart
            // 
            this.dgvcResMinStart.HeaderText = "Мин. температура пуска, °C";
            this.dgvcResMinStart.Name = "dgvcResMinStart";
            this.dgvcResMinStart.Width = 90;
            // 
            // dgvcTankNum
            // 
            this.dgvcTankNum.HeaderText = "№";
            this.dgvcTankNum.Name = "dgvcTankNum";
            this.dgvcTankNum.ReadOnly = true;
            this.dgvcTankNum.Width = 35;
            // 
            // dgvcTankName
            // 
            this.dgvcTankName.HeaderText = "Наименование";
            this.dgvcTankName.Name = "dgvcTankName";
            this.dgvcTankName.Width = 150;
            // 
            // dgvcTankType
            // 
            this.dgvcTankType.DisplayMember = "TypeID";
            this.dgvcTankType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcTankType.HeaderText = "Тип емкости";
            this.dgvcTankType.Name = "dgvcTankType";
            this.dgvcTankType.ValueMember = "TypeID";
            this.dgvcTankType.Width = 70;
            // 
            // dgvcTankSide
            // 
            this.dgvcTankSide.DisplayMember = "StyleId";
            this.dgvcTankSide.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcTankSide.HeaderText = "Тип боковины";
            this.dgvcTankSide.Name = "dgvcTankSide";
            this.dgvcTankSide.ValueMember = "StyleId";
            this.dgvcTankSide.Width = 70;
            // 
            // dgvcTankHead
            // 
            this.dgvcTankHead.DisplayMember = "StyleId";
            this.dgvcTankHead.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcTankHead.HeaderText = "Тип крышки";
            this.dgvcTankHead.Name = "dgvcTankHead";
            this.dgvcTankHead.ValueMember = "StyleId";
            this.dgvcTankHead.Width = 70;
            // 
            // dgvcTankBottom
            // 
            this.dgvcTankBottom.DisplayMember = "StyleId";
            this.dgvcTankBottom.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcTankBottom.HeaderText = "Тип дна";
            this.dgvcTankBottom.Name = "dgvcTankBottom";
            this.dgvcTankBottom.ValueMember = "StyleId";
            this.dgvcTankBottom.Width = 70;
            // 
            // dgvcTankCone
            // 
            this.dgvcTankCone.HeaderText = "Высота конуса, м";
            this.dgvcTankCone.Name = "dgvcTankCone";
            this.dgvcTankCone.Width = 65;
            // 
            // dgvcTankDiam
            // 
            this.dgvcTankDiam.HeaderText = "Диаметр (ширина), м";
            this.dgvcTankDiam.Name = "dgvcTankDiam";
            this.dgvcTankDiam.Width = 75;
            // 
            // dgvcTankHeight
            // 
            this.dgvcTankHeight.HeaderText = "Высота, м";
            this.dgvcTankHeight.Name = "dgvcTankHeight";
            this.dgvcTankHeight.Width = 60;
            // 
            // dgvcTankLen
            // 
            this.dgvcTankLen.HeaderText = "Длина, м";
            this.dgvcTankLen.Name = "dgvcTankLen";
            this.dgvcTankLen.Width = 60;
            // 
            // dgvcTankStep
            // 
            this.dgvcTankStep.HeaderText = "Шаг укладки, мм";
            this.dgvcTankStep.Name = "dgvcTankStep";
            this.dgvcTankStep.Width = 65;
            // 
            // dgvcTankAgr
            // 
            this.dgvcTankAgr.HeaderText = "Агрессивная среда";
            this.dgvcTankAgr.Name = "dgvcTankAgr";
            this.dgvcTankAgr.Width = 70;
            // 
            // dgvcTankInsulatThickn
            // 
            this.dgvcTankInsulatThickn.HeaderText = "Толщина изоляции, мм";
            this.dgvcTankInsulatThickn.Name = "dgvcTankInsulatThickn";
            this.dgvcTankInsulatThickn.Width = 75;
            // 
            // dgvcTankInsulatMat
            // 
            this.dgvcTankInsulatMat.DisplayMember = "InsulationType";
            this.dgvcTankInsulatMat.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcTankInsulatMat.HeaderText = "Материал изоляции";
            this.dgvcTankInsulatMat.Name = "dgvcTankInsulatMat";
            this.dgvcTankInsulatMat.ValueMember = "InsulationType";
            this.dgvcTankInsulatMat.Width = 70;
            // 
            // dgvcTankInsulatCoef
            // 
            this.dgvcTankInsulatCoef.HeaderText = "Коэф. теплопроводности";
            this.dgvcTankInsulatCoef.Name = "dgvcTankInsulatCoef";
            this.dgvcTankInsulatCoef.Width = 90;
            // 
            // dgvcTankCoefOfStock
            // 
            this.dgvcTankCoefOfStock.HeaderText = "Коэф. запаса";
            this.dgvcTankCoefOfStock.Name = "dgvcTankCoefOfStock";
            this.dgvcTankCoefOfStock.Width = 60;
            // 
            // dgvcTankMaintainTemp
            // 
            this.dgvcTankMaintainTemp.HeaderText = "Поддерживаемая температура, °C";
            this.dgvcTankMaintainTemp.Name = "dgvcTankMaintainTemp";
            this.dgvcTankMaintainTemp.Width = 90;
            // 
            // dgvcTankProdMaxTemp
            // 
            this.dgvcTankProdMaxTemp.HeaderText = "Макс. температура продукта, °C";
            this.dgvcTankProdMaxTemp.Name = "dgvcTankProdMaxTemp";
            this.dgvcTankProdMaxTemp.Width = 90;
            // 
            // dgvcTankMinEnv
            // 
            this.dgvcTankMinEnv.HeaderText = "Мин. температура окр. среды, °C";
            this.dgvcTankMinEnv.Name = "dgvcTankMinEnv";
            this.dgvcTankMinEnv.Width = 90;
            // 
            // dgvcTankMaxEnv
            // 
            this.dgvcTankMaxEnv.HeaderText = "Макс. температура окр. среды, °C";
            this.dgvcTankMaxEnv.Name = "dgvcTankMaxEnv";
            this.dgvcTankMaxEnv.Width = 90;
            // 
            // dgvcTankMaxExplosure
            // 
            this.dgvcTankMaxExplosure.HeaderText = "Макс. температура воздействия, °C";
            this.dgvcTankMaxExplosure.Name = "dgvcTankMaxExplosure";
            this.dgvcTankMaxExplosure.Width = 90;
            // 
            // dgvcTankMinStart
            // 
            this.dgvcTankMinStart.HeaderText = "Мин. температура пуска, °C";
            this.dgvcTankMinStart.Name = "dgvcTankMinStart";
            this.dgvcTankMinStart.Width = 90;
            // 
            // dgvPipes
            // 
            this.dgvPipes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPipeNum,
            this.dgvcPipeName,
            this.dgvcPipeType,
            this.dgvcPipeDiam,
            this.dgvcPipeAgr,
            this.dgvcPipeLen,
            this.dgvcPipeInsulatThickn,
            this.dgvcPipeInsulatMat,
            this.dgvcPipeInsulatCoef,
            this.dgvcPipeCoefOfStock,
            this.dgvcPipeLatches,
            this.dgvcPipeFlanges,
            this.dgvcPipeFooting,
            this.dgvcPipeMaintainTemp,
            this.dgvcPipeProdMaxTemp,
            this.dgvcPipeMinEnv,
            this.dgvcPipeMaxEnv,
            this.dgvcPipeMaxExplosure,
            this.dgvcPipeMinStart});
            this.dgvPipes.AllowUserToAddRows = false;
            this.dgvPipes.AllowUserToDeleteRows = false;
            this.dgvPipes.AllowUserToResizeRows = false;
            this.dgvPipes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPipes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPipes.ContextMenuStrip = this.contextMenuStripCopy;
            this.dgvPipes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPipes.Location = new System.Drawing.Point(0, 81);
            this.dgvPipes.MultiSelect = false;
            this.dgvPipes.Name = "dgvPipes";
            this.dgvPipes.RowHeadersVisible = false;
            this.dgvPipes.Size = new System.Drawing.Size(1006, 258);
            this.dgvPipes.TabIndex = 2;
            this.dgvPipes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewPipes_CellClick);
            this.dgvPipes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewPipes_CellDoubleClick);
            this.dgvPipes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewPipes_CellEndEdit);
            this.dgvPipes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataGridView_MouseDown);
            // 
            // dgvResistive
            // 
            this.dgvResistive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcResNum,
            this.dgvcResName,
            this.dgvcResType,
            this.dgvcResDiam,
            this.dgvcResLen,
            this.dgvcResInsulatThickn,
            this.dgvcResInsulatMat,
            this.dgvcResInsulatCoef,
            this.dgvcResCoefOfStock,
            this.dgvcResLatches,
            this.dgvcResFlanges,
            this.dgvcResFooting,
            this.dgvcResHeatType,
            this.dgvcResVolt,
            this.dgvcResConnectType,
            this.dgvcResCoreCount,
            this.dgvcResMaintainTemp,
            this.dgvcResProdMaxTemp,
            this.dgvcResMinEnv,
            this.dgvcResMaxEnv,
            this.dgvcResMaxExplosure,
            this.dgvcResMinStart});
            this.dgvResistive.AllowUserToAddRows = false;
            this.dgvResistive.AllowUserToDeleteRows = false;
            this.dgvResistive.AllowUserToResizeRows = false;
            this.dgvResistive.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvResistive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResistive.ContextMenuStrip = this.contextMenuStripCopy;
            this.dgvResistive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResistive.Location = new System.Drawing.Point(0, 81);
            this.dgvResistive.MultiSelect = false;
            this.dgvResistive.Name = "dgvResistive";
            this.dgvResistive.RowHeadersVisible = false;
            this.dgvResistive.Size = new System.Drawing.Size(1006, 258);
            this.dgvResistive.TabIndex = 2;
            this.dgvResistive.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewRes_CellClick);
            this.dgvResistive.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewRes_CellDoubleClick);
            this.dgvResistive.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewRes_CellEndEdit);
            this.dgvResistive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataGridView_MouseDown);
            // 
            // dgvTanks
            // 
            this.dgvTanks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTankNum,
            this.dgvcTankName,
            this.dgvcTankType,
            this.dgvcTankSide,
            this.dgvcTankHead,
            this.dgvcTankBottom,
            this.dgvcTankCone,
            this.dgvcTankDiam,
            this.dgvcTankHeight,
            this.dgvcTankLen,
            this.dgvcTankStep,
            this.dgvcTankAgr,
            this.dgvcTankInsulatThickn,
            this.dgvcTankInsulatMat,
            this.dgvcTankInsulatCoef,
            this.dgvcTankCoefOfStock,
            this.dgvcTankMaintainTemp,
            this.dgvcTankProdMaxTemp,
            this.dgvcTankMinEnv,
            this.dgvcTankMaxEnv,
            this.dgvcTankMaxExplosure,
            this.dgvcTankMinStart});
            this.dgvTanks.AllowUserToAddRows = false;
            this.dgvTanks.AllowUserToDeleteRows = false;
            this.dgvTanks.AllowUserToResizeRows = false;
            this.dgvTanks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTanks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTanks.ContextMenuStrip = this.contextMenuStripCopy;
            this.dgvTanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTanks.Location = new System.Drawing.Point(0, 81);
            this.dgvTanks.MultiSelect = false;
            this.dgvTanks.Name = "dgvTanks";
            this.dgvTanks.RowHeadersVisible = false;
            this.dgvTanks.Size = new System.Drawing.Size(1006, 258);
            this.dgvTanks.TabIndex = 2;
            this.dgvTanks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewTanks_CellClick);
            this.dgvTanks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewTanks_CellDoubleClick);
            this.dgvTanks.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewTanks_CellEndEdit);
            this.dgvTanks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataGridView_MouseDown);
            // 
            // toolStripLabelPipe
            // 
            this.toolStripLabelPipe.Name = "toolStripLabelPipe";
            this.toolStripLabelPipe.Size = new System.Drawing.Size(170, 22);
            this.toolStripLabelPipe.Text = "Саморегулирующийся кабель";
            // 
            // btAddPipe
            // 
            this.btAddPipe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAddPipe.Name = "btAddPipe";
            this.btAddPipe.Size = new System.Drawing.Size(60, 22);
            this.btAddPipe.Text = "Добавить";
            this.btAddPipe.Click += new System.EventHandler(this.btAddPipe_Click);
            // 
            // btDeletePipe
            // 
            this.btDeletePipe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDeletePipe.Enabled = false;
            this.btDeletePipe.Name = "btDeletePipe";
            this.btDeletePipe.Size = new System.Drawing.Size(60, 22);
            this.btDeletePipe.Text = "Удалить";
            this.btDeletePipe.Click += new System.EventHandler(this.btDeletePipe_Click);
            // 
            // btAddRes
            // 
            this.btAddRes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAddRes.Name = "btAddRes";
            this.btAddRes.Size = new System.Drawing.Size(60, 22);
            this.btAddRes.Text = "Добавить";
            this.btAddRes.Click += new System.EventHandler(this.BtAddRes_Click);
            // 
            // btDeleteRes
            // 
            this.btDeleteRes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDeleteRes.Enabled = false;
            this.btDeleteRes.Name = "btDeleteRes";
            this.btDeleteRes.Size = new System.Drawing.Size(60, 22);
            this.btDeleteRes.Text = "Удалить";
            this.btDeleteRes.Click += new System.EventHandler(this.BtDeleteRes_Click);
            // 
            // btAddTank
            // 
            this.btAddTank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAddTank.Name = "btAddTank";
            this.btAddTank.Size = new System.Drawing.Size(60, 22);
            this.btAddTank.Text = "Добавить";
            this.btAddTank.Click += new System.EventHandler(this.btAddTank_Click);
            // 
            // btDeleteTank
            // 
            this.btDeleteTank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDeleteTank.Enabled = false;
            this.btDeleteTank.Name = "btDeleteTank";
            this.btDeleteTank.Size = new System.Drawing.Size(60, 22);
            this.btDeleteTank.Text = "Удалить";
            this.btDeleteTank.Click += new System.EventHandler(this.btDeleteTank_Click);
            // 
            // toolStripPipe
            // 
            this.toolStripPipe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelPipe,
            this.btAddPipe,
            this.btDeletePipe});
            this.toolStripPipe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPipe.Location = new System.Drawing.Point(0, 0);
            this.toolStripPipe.Name = "toolStripPipe";
            this.toolStripPipe.Size = new System.Drawing.Size(1006, 25);
            this.toolStripPipe.TabIndex = 0;
            // 
            // toolStripRes
            // 
            this.toolStripRes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAddRes,
            this.btDeleteRes});
            this.toolStripRes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripRes.Location = new System.Drawing.Point(0, 0);
            this.toolStripRes.Name = "toolStripRes";
            this.toolStripRes.Size = new System.Drawing.Size(1006, 25);
            this.toolStripRes.TabIndex = 0;
            // 
            // toolStripTank
            // 
            this.toolStripTank.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAddTank,
            this.btDeleteTank});
            this.toolStripTank.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTank.Location = new System.Drawing.Point(0, 0);
            this.toolStripTank.Name = "toolStripTank";
            this.toolStripTank.Size = new System.Drawing.Size(1006, 25);
            this.toolStripTank.TabIndex = 0;
            // 
            // lbPipeMinEnvironment
            // 
            this.lbPipeMinEnvironment.AutoSize = true;
            this.lbPipeMinEnvironment.Location = new System.Drawing.Point(8, 6);
            this.lbPipeMinEnvironment.Name = "lbPipeMinEnvironment";
            this.lbPipeMinEnvironment.Size = new System.Drawing.Size(150, 13);
            this.lbPipeMinEnvironment.TabIndex = 0;
            this.lbPipeMinEnvironment.Text = "Мин. температура окр. среды";
            // 
            // nudPipeMinEnvironment
            // 
            this.nudPipeMinEnvironment.Enabled = false;
            this.nudPipeMinEnvironment.Location = new System.Drawing.Point(11, 24);
            this.nudPipeMinEnvironment.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPipeMinEnvironment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudPipeMinEnvironment.Name = "nudPipeMinEnvironment";
            this.nudPipeMinEnvironment.Size = new System.Drawing.Size(60, 20);
            this.nudPipeMinEnvironment.TabIndex = 1;
            this.nudPipeMinEnvironment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPipeMinEnvironment.ValueChanged += new System.EventHandler(this.NudMinEnvironment_ValueChanged);
            this.nudPipeMinEnvironment.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudPipeMinEnvironment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudPipeMinEnvironment.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(74, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "°C";
            // 
            // lbPipeMinFiveDays
            // 
            this.lbPipeMinFiveDays.AutoSize = true;
            this.lbPipeMinFiveDays.Location = new System.Drawing.Point(233, 6);
            this.lbPipeMinFiveDays.Name = "lbPipeMinFiveDays";
            this.lbPipeMinFiveDays.Size = new System.Drawing.Size(150, 13);
            this.lbPipeMinFiveDays.TabIndex = 3;
            this.lbPipeMinFiveDays.Text = "Темп. наиболее холодной пятидневки";
            // 
            // nudPipeMinFiveDays
            // 
            this.nudPipeMinFiveDays.Enabled = false;
            this.nudPipeMinFiveDays.Location = new System.Drawing.Point(236, 24);
            this.nudPipeMinFiveDays.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPipeMinFiveDays.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudPipeMinFiveDays.Name = "nudPipeMinFiveDays";
            this.nudPipeMinFiveDays.Size = new System.Drawing.Size(60, 20);
            this.nudPipeMinFiveDays.TabIndex = 4;
            this.nudPipeMinFiveDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPipeMinFiveDays.ValueChanged += new System.EventHandler(this.NudPipeMinFiveDays_ValueChanged);
            this.nudPipeMinFiveDays.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudPipeMinFiveDays.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudPipeMinFiveDays.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(299, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "°C";
            // 
            // lbPipeMinStart
            // 
            this.lbPipeMinStart.AutoSize = true;
            this.lbPipeMinStart.Location = new System.Drawing.Point(458, 6);
            this.lbPipeMinStart.Name = "lbPipeMinStart";
            this.lbPipeMinStart.Size = new System.Drawing.Size(150, 13);
            this.lbPipeMinStart.TabIndex = 6;
            this.lbPipeMinStart.Text = "Мин. температура пуска";
            // 
            // nudPipeMinStart
            // 
            this.nudPipeMinStart.Enabled = false;
            this.nudPipeMinStart.Location = new System.Drawing.Point(461, 24);
            this.nudPipeMinStart.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPipeMinStart.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudPipeMinStart.Name = "nudPipeMinStart";
            this.nudPipeMinStart.Size = new System.Drawing.Size(60, 20);
            this.nudPipeMinStart.TabIndex = 7;
            this.nudPipeMinStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPipeMinStart.ValueChanged += new System.EventHandler(this.NudMinStart_ValueChanged);
            this.nudPipeMinStart.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudPipeMinStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudPipeMinStart.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(524, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "°C";
            // 
            // lbPipeMaxEnvironment
            // 
            this.lbPipeMaxEnvironment.AutoSize = true;
            this.lbPipeMaxEnvironment.Location = new System.Drawing.Point(683, 6);
            this.lbPipeMaxEnvironment.Name = "lbPipeMaxEnvironment";
            this.lbPipeMaxEnvironment.Size = new System.Drawing.Size(150, 13);
            this.lbPipeMaxEnvironment.TabIndex = 9;
            this.lbPipeMaxEnvironment.Text = "Макс. температура окр. среды";
            // 
            // nudPipeMaxEnvironment
            // 
            this.nudPipeMaxEnvironment.Enabled = false;
            this.nudPipeMaxEnvironment.Location = new System.Drawing.Point(686, 24);
            this.nudPipeMaxEnvironment.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPipeMaxEnvironment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudPipeMaxEnvironment.Name = "nudPipeMaxEnvironment";
            this.nudPipeMaxEnvironment.Size = new System.Drawing.Size(60, 20);
            this.nudPipeMaxEnvironment.TabIndex = 10;
            this.nudPipeMaxEnvironment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPipeMaxEnvironment.ValueChanged += new System.EventHandler(this.NudMaxEnvironment_ValueChanged);
            this.nudPipeMaxEnvironment.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudPipeMaxEnvironment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudPipeMaxEnvironment.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(749, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "°C";
            // 
            // btCalculatePipe
            // 
            this.btCalculatePipe.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btCalculatePipe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCalculatePipe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCalculatePipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCalculatePipe.ForeColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btCalculatePipe.ContextMenuStrip = this.contextMenuPipeCalculate;
            this.btCalculatePipe.Location = new System.Drawing.Point(910, 15);
            this.btCalculatePipe.Name = "btCalculatePipe";
            this.btCalculatePipe.Size = new System.Drawing.Size(100, 28);
            this.btCalculatePipe.TabIndex = 12;
            this.btCalculatePipe.Text = "Расчет";
            this.btCalculatePipe.UseVisualStyleBackColor = true;
            this.btCalculatePipe.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btCalculate_MouseMove);
            // 
            // btPipeMaterialCatalog
            // 
            this.btPipeMaterialCatalog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btPipeMaterialCatalog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btPipeMaterialCatalog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btPipeMaterialCatalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPipeMaterialCatalog.ForeColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btPipeMaterialCatalog.Enabled = false;
            this.btPipeMaterialCatalog.Location = new System.Drawing.Point(1020, 15);
            this.btPipeMaterialCatalog.Name = "btPipeMaterialCatalog";
            this.btPipeMaterialCatalog.Size = new System.Drawing.Size(160, 28);
            this.btPipeMaterialCatalog.TabIndex = 13;
            this.btPipeMaterialCatalog.Text = "Каталог теплоизоляции";
            this.btPipeMaterialCatalog.UseVisualStyleBackColor = true;
            this.btPipeMaterialCatalog.Click += new System.EventHandler(this.btPipeThermalInsulation_Click);
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.btPipeMaterialCatalog);
            this.panelData.Controls.Add(this.btCalculatePipe);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.nudPipeMaxEnvironment);
            this.panelData.Controls.Add(this.lbPipeMaxEnvironment);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.nudPipeMinStart);
            this.panelData.Controls.Add(this.lbPipeMinStart);
            this.panelData.Controls.Add(this.label7);
            this.panelData.Controls.Add(this.nudPipeMinFiveDays);
            this.panelData.Controls.Add(this.lbPipeMinFiveDays);
            this.panelData.Controls.Add(this.label3);
            this.panelData.Controls.Add(this.nudPipeMinEnvironment);
            this.panelData.Controls.Add(this.lbPipeMinEnvironment);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelData.Location = new System.Drawing.Point(0, 25);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(1006, 56);
            this.panelData.TabIndex = 1;
            // 
            // lbResMinEnvironment
            // 
            this.lbResMinEnvironment.AutoSize = true;
            this.lbResMinEnvironment.Location = new System.Drawing.Point(8, 6);
            this.lbResMinEnvironment.Name = "lbResMinEnvironment";
            this.lbResMinEnvironment.Size = new System.Drawing.Size(150, 13);
            this.lbResMinEnvironment.TabIndex = 0;
            this.lbResMinEnvironment.Text = "Мин. температура окр. среды";
            // 
            // nudResMinEnvironment
            // 
            this.nudResMinEnvironment.Enabled = false;
            this.nudResMinEnvironment.Location = new System.Drawing.Point(11, 24);
            this.nudResMinEnvironment.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudResMinEnvironment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudResMinEnvironment.Name = "nudResMinEnvironment";
            this.nudResMinEnvironment.Size = new System.Drawing.Size(60, 20);
            this.nudResMinEnvironment.TabIndex = 1;
            this.nudResMinEnvironment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudResMinEnvironment.ValueChanged += new System.EventHandler(this.NudResMinEnvironment_ValueChanged);
            this.nudResMinEnvironment.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudResMinEnvironment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudResMinEnvironment.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(74, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "°C";
            // 
            // lbResMinFiveDays
            // 
            this.lbResMinFiveDays.AutoSize = true;
            this.lbResMinFiveDays.Location = new System.Drawing.Point(233, 6);
            this.lbResMinFiveDays.Name = "lbResMinFiveDays";
            this.lbResMinFiveDays.Size = new System.Drawing.Size(150, 13);
            this.lbResMinFiveDays.TabIndex = 3;
            this.lbResMinFiveDays.Text = "Темп. наиболее холодной пятидневки";
            // 
            // nudResMinFiveDays
            // 
            this.nudResMinFiveDays.Enabled = false;
            this.nudResMinFiveDays.Location = new System.Drawing.Point(236, 24);
            this.nudResMinFiveDays.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudResMinFiveDays.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudResMinFiveDays.Name = "nudResMinFiveDays";
            this.nudResMinFiveDays.Size = new System.Drawing.Size(60, 20);
            this.nudResMinFiveDays.TabIndex = 4;
            this.nudResMinFiveDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudResMinFiveDays.ValueChanged += new System.EventHandler(this.NudResMinFiveDays_ValueChanged);
            this.nudResMinFiveDays.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudResMinFiveDays.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudResMinFiveDays.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(299, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "°C";
            // 
            // lbResMinStart
            // 
            this.lbResMinStart.AutoSize = true;
            this.lbResMinStart.Location = new System.Drawing.Point(458, 6);
            this.lbResMinStart.Name = "lbResMinStart";
            this.lbResMinStart.Size = new System.Drawing.Size(150, 13);
            this.lbResMinStart.TabIndex = 6;
            this.lbResMinStart.Text = "Мин. температура пуска";
            // 
            // nudResMinStart
            // 
            this.nudResMinStart.Enabled = false;
            this.nudResMinStart.Location = new System.Drawing.Point(461, 24);
            this.nudResMinStart.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudResMinStart.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudResMinStart.Name = "nudResMinStart";
            this.nudResMinStart.Size = new System.Drawing.Size(60, 20);
            this.nudResMinStart.TabIndex = 7;
            this.nudResMinStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudResMinStart.ValueChanged += new System.EventHandler(this.NudResMinStart_ValueChanged);
            this.nudResMinStart.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudResMinStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudResMinStart.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(524, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "°C";
            // 
            // lbResMaxEnvironment
            // 
            this.lbResMaxEnvironment.AutoSize = true;
            this.lbResMaxEnvironment.Location = new System.Drawing.Point(683, 6);
            this.lbResMaxEnvironment.Name = "lbResMaxEnvironment";
            this.lbResMaxEnvironment.Size = new System.Drawing.Size(150, 13);
            this.lbResMaxEnvironment.TabIndex = 9;
            this.lbResMaxEnvironment.Text = "Макс. температура окр. среды";
            // 
            // nudResMaxEnvironment
            // 
            this.nudResMaxEnvironment.Enabled = false;
            this.nudResMaxEnvironment.Location = new System.Drawing.Point(686, 24);
            this.nudResMaxEnvironment.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudResMaxEnvironment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudResMaxEnvironment.Name = "nudResMaxEnvironment";
            this.nudResMaxEnvironment.Size = new System.Drawing.Size(60, 20);
            this.nudResMaxEnvironment.TabIndex = 10;
            this.nudResMaxEnvironment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudResMaxEnvironment.ValueChanged += new System.EventHandler(this.NudResMaxEnvironment_ValueChanged);
            this.nudResMaxEnvironment.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudResMaxEnvironment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudResMaxEnvironment.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(749, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "°C";
            // 
            // btCalculateRes
            // 
            this.btCalculateRes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btCalculateRes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCalculateRes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCalculateRes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCalculateRes.ForeColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btCalculateRes.ContextMenuStrip = this.contextMenuResCalculate;
            this.btCalculateRes.Location = new System.Drawing.Point(910, 15);
            this.btCalculateRes.Name = "btCalculateRes";
            this.btCalculateRes.Size = new System.Drawing.Size(100, 28);
            this.btCalculateRes.TabIndex = 12;
            this.btCalculateRes.Text = "Расчет";
            this.btCalculateRes.UseVisualStyleBackColor = true;
            this.btCalculateRes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btCalculate_MouseMove);
            // 
            // btResMaterialCatalog
            // 
            this.btResMaterialCatalog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btResMaterialCatalog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btResMaterialCatalog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btResMaterialCatalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btResMaterialCatalog.ForeColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btResMaterialCatalog.Enabled = false;
            this.btResMaterialCatalog.Location = new System.Drawing.Point(1020, 15);
            this.btResMaterialCatalog.Name = "btResMaterialCatalog";
            this.btResMaterialCatalog.Size = new System.Drawing.Size(160, 28);
            this.btResMaterialCatalog.TabIndex = 13;
            this.btResMaterialCatalog.Text = "Каталог теплоизоляции";
            this.btResMaterialCatalog.UseVisualStyleBackColor = true;
            this.btResMaterialCatalog.Click += new System.EventHandler(this.BtResMaterialCatalog_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btResMaterialCatalog);
            this.panel2.Controls.Add(this.btCalculateRes);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.nudResMaxEnvironment);
            this.panel2.Controls.Add(this.lbResMaxEnvironment);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.nudResMinStart);
            this.panel2.Controls.Add(this.lbResMinStart);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.nudResMinFiveDays);
            this.panel2.Controls.Add(this.lbResMinFiveDays);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.nudResMinEnvironment);
            this.panel2.Controls.Add(this.lbResMinEnvironment);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1006, 56);
            this.panel2.TabIndex = 1;
            // 
            // lbTankMinEnvironment
            // 
            this.lbTankMinEnvironment.AutoSize = true;
            this.lbTankMinEnvironment.Location = new System.Drawing.Point(8, 6);
            this.lbTankMinEnvironment.Name = "lbTankMinEnvironment";
            this.lbTankMinEnvironment.Size = new System.Drawing.Size(150, 13);
            this.lbTankMinEnvironment.TabIndex = 0;
            this.lbTankMinEnvironment.Text = "Мин. температура окр. среды";
            // 
            // nudTankMinEnvironment
            // 
            this.nudTankMinEnvironment.Enabled = false;
            this.nudTankMinEnvironment.Location = new System.Drawing.Point(11, 24);
            this.nudTankMinEnvironment.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudTankMinEnvironment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudTankMinEnvironment.Name = "nudTankMinEnvironment";
            this.nudTankMinEnvironment.Size = new System.Drawing.Size(60, 20);
            this.nudTankMinEnvironment.TabIndex = 1;
            this.nudTankMinEnvironment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTankMinEnvironment.ValueChanged += new System.EventHandler(this.NudTankMinEnvironment_ValueChanged);
            this.nudTankMinEnvironment.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudTankMinEnvironment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudTankMinEnvironment.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(74, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "°C";
            // 
            // lbTankMinFiveDays
            // 
            this.lbTankMinFiveDays.AutoSize = true;
            this.lbTankMinFiveDays.Location = new System.Drawing.Point(233, 6);
            this.lbTankMinFiveDays.Name = "lbTankMinFiveDays";
            this.lbTankMinFiveDays.Size = new System.Drawing.Size(150, 13);
            this.lbTankMinFiveDays.TabIndex = 3;
            this.lbTankMinFiveDays.Text = "Темп. наиболее холодной пятидневки";
            // 
            // nudTankMinFiveDays
            // 
            this.nudTankMinFiveDays.Enabled = false;
            this.nudTankMinFiveDays.Location = new System.Drawing.Point(236, 24);
            this.nudTankMinFiveDays.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudTankMinFiveDays.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudTankMinFiveDays.Name = "nudTankMinFiveDays";
            this.nudTankMinFiveDays.Size = new System.Drawing.Size(60, 20);
            this.nudTankMinFiveDays.TabIndex = 4;
            this.nudTankMinFiveDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTankMinFiveDays.ValueChanged += new System.EventHandler(this.NudTankMinFiveDays_ValueChanged);
            this.nudTankMinFiveDays.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudTankMinFiveDays.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudTankMinFiveDays.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(299, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "°C";
            // 
            // lbTankMinStart
            // 
            this.lbTankMinStart.AutoSize = true;
            this.lbTankMinStart.Location = new System.Drawing.Point(458, 6);
            this.lbTankMinStart.Name = "lbTankMinStart";
            this.lbTankMinStart.Size = new System.Drawing.Size(150, 13);
            this.lbTankMinStart.TabIndex = 6;
            this.lbTankMinStart.Text = "Мин. температура пуска";
            // 
            // nudTankMinStart
            // 
            this.nudTankMinStart.Enabled = false;
            this.nudTankMinStart.Location = new System.Drawing.Point(461, 24);
            this.nudTankMinStart.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudTankMinStart.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudTankMinStart.Name = "nudTankMinStart";
            this.nudTankMinStart.Size = new System.Drawing.Size(60, 20);
            this.nudTankMinStart.TabIndex = 7;
            this.nudTankMinStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTankMinStart.ValueChanged += new System.EventHandler(this.NudTankMinStart_ValueChanged);
            this.nudTankMinStart.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudTankMinStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudTankMinStart.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(524, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "°C";
            // 
            // lbTankMaxEnvironment
            // 
            this.lbTankMaxEnvironment.AutoSize = true;
            this.lbTankMaxEnvironment.Location = new System.Drawing.Point(683, 6);
            this.lbTankMaxEnvironment.Name = "lbTankMaxEnvironment";
            this.lbTankMaxEnvironment.Size = new System.Drawing.Size(150, 13);
            this.lbTankMaxEnvironment.TabIndex = 9;
            this.lbTankMaxEnvironment.Text = "Макс. температура окр. среды";
            // 
            // nudTankMaxEnvironment
            // 
            this.nudTankMaxEnvironment.Enabled = false;
            this.nudTankMaxEnvironment.Location = new System.Drawing.Point(686, 24);
            this.nudTankMaxEnvironment.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudTankMaxEnvironment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudTankMaxEnvironment.Name = "nudTankMaxEnvironment";
            this.nudTankMaxEnvironment.Size = new System.Drawing.Size(60, 20);
            this.nudTankMaxEnvironment.TabIndex = 10;
            this.nudTankMaxEnvironment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTankMaxEnvironment.ValueChanged += new System.EventHandler(this.NudTankMaxEnvironment_ValueChanged);
            this.nudTankMaxEnvironment.Paint += new System.Windows.Forms.PaintEventHandler(this.RemoveUpDownArrows);
            this.nudTankMaxEnvironment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectAllTextByMouseClick);
            this.nudTankMaxEnvironment.Validating += new System.ComponentModel.CancelEventHandler(this.CheckNUDonNull);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(749, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "°C";
            // 
            // btCalculateTank
            // 
            this.btCalculateTank.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btCalculateTank.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCalculateTank.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCalculateTank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCalculateTank.ForeColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btCalculateTank.ContextMenuStrip = this.contextMenuTankCalculate;
            this.btCalculateTank.Location = new System.Drawing.Point(910, 15);
            this.btCalculateTank.Name = "btCalculateTank";
            this.btCalculateTank.Size = new System.Drawing.Size(100, 28);
            this.btCalculateTank.TabIndex = 12;
            this.btCalculateTank.Text = "Расчет";
            this.btCalculateTank.UseVisualStyleBackColor = true;
            this.btCalculateTank.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btCalculate_MouseMove);
            // 
            // btTankMaterialCatalog
            // 
            this.btTankMaterialCatalog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btTankMaterialCatalog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btTankMaterialCatalog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btTankMaterialCatalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTankMaterialCatalog.ForeColor = System.Drawing.Color.FromArgb(36, 61, 153);
            this.btTankMaterialCatalog.Enabled = false;
            this.btTankMaterialCatalog.Location = new System.Drawing.Point(1020, 15);
            this.btTankMaterialCatalog.Name = "btTankMaterialCatalog";
            this.btTankMaterialCatalog.Size = new System.Drawing.Size(160, 28);
            this.btTankMaterialCatalog.TabIndex = 13;
            this.btTankMaterialCatalog.Text = "Каталог теплоизоляции";
            this.btTankMaterialCatalog.UseVisualStyleBackColor = true;
            this.btTankMaterialCatalog.Click += new System.EventHandler(this.btTankMaterialCatalog_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btTankMaterialCatalog);
            this.panel1.Controls.Add(this.btCalculateTank);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.nudTankMaxEnvironment);
            this.panel1.Controls.Add(this.lbTankMaxEnvironment);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.nudTankMinStart);
            this.panel1.Controls.Add(this.lbTankMinStart);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.nudTankMinFiveDays);
            this.panel1.Controls.Add(this.lbTankMinFiveDays);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.nudTankMinEnvironment);
            this.panel1.Controls.Add(this.lbTankMinEnvironment);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1006, 56);
            this.panel1.TabIndex = 1;
            // 
            // pageSelfRegulating
            // 
            this.pageSelfRegulating.Controls.Add(this.dgvPipes);
            this.pageSelfRegulating.Controls.Add(this.panelData);
            this.pageSelfRegulating.Controls.Add(this.toolStripPipe);
            this.pageSelfRegulating.Location = new System.Drawing.Point(4, 22);
            this.pageSelfRegulating.Name = "pageSelfRegulating";
            this.pageSelfRegulating.Padding = new System.Windows.Forms.Padding(3);
            this.pageSelfRegulating.Size = new System.Drawing.Size(1006, 339);
            this.pageSelfRegulating.TabIndex = 0;
            this.pageSelfRegulating.Text = "Саморегулирующийся кабель";
            this.pageSelfRegulating.UseVisualStyleBackColor = true;
            // 
            // pageRes
            // 
            this.pageRes.Controls.Add(this.dgvResistive);
            this.pageRes.Controls.Add(this.panel2);
            this.pageRes.Controls.Add(this.toolStripRes);
            this.pageRes.Location = new System.Drawing.Point(4, 22);
            this.pageRes.Name = "pageRes";
            this.pageRes.Padding = new System.Windows.Forms.Padding(3);
            this.pageRes.Size = new System.Drawing.Size(1006, 339);
            this.pageRes.TabIndex = 1;
            this.pageRes.Text = "Постоянная мощность";
            this.pageRes.UseVisualStyleBackColor = true;
            // 
            // tabControlPipeTypes
            // 
            this.tabControlPipeTypes.Controls.Add(this.pageSelfRegulating);
            this.tabControlPipeTypes.Controls.Add(this.pageRes);
            this.tabControlPipeTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPipeTypes.Location = new System.Drawing.Point(3, 3);
            this.tabControlPipeTypes.Name = "tabControlPipeTypes";
            this.tabControlPipeTypes.SelectedIndex = 0;
            this.tabControlPipeTypes.Size = new System.Drawing.Size(1006, 365);
            this.tabControlPipeTypes.TabIndex = 0;
            this.tabControlPipeTypes.SelectedIndexChanged += new System.EventHandler(this.TabControlPipeTypes_SelectedIndexChanged);
            // 
            // pagePipes
            // 
            this.pagePipes.Controls.Add(this.tabControlPipeTypes);
            this.pagePipes.Location = new System.Drawing.Point(4, 22);
            this.pagePipes.Name = "pagePipes";
            this.pagePipes.Padding = new System.Windows.Forms.Padding(3);
            this.pagePipes.Size = new System.Drawing.Size(1006, 339);
            this.pagePipes.TabIndex = 0;
            this.pagePipes.Text = "Трубопроводы";
            this.pagePipes.UseVisualStyleBackColor = true;
            // 
            // pageTanks
            // 
            this.pageTanks.Controls.Add(this.dgvTanks);
            this.pageTanks.Controls.Add(this.panel1);
            this.pageTanks.Controls.Add(this.toolStripTank);
            this.pageTanks.Location = new System.Drawing.Point(4, 22);
            this.pageTanks.Name = "pageTanks";
            this.pageTanks.Padding = new System.Windows.Forms.Padding(3);
            this.pageTanks.Size = new System.Drawing.Size(1006, 339);
            this.pageTanks.TabIndex = 1;
            this.pageTanks.Text = "Емкости";
            this.pageTanks.UseVisualStyleBackColor = true;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.pagePipes);
            this.tabControlMain.Controls.Add(this.pageTanks);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1016, 400);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(300, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Тепловые потери, Вт/м";
            // 
            // lbRPipeHeatLoss
            // 
            this.lbRPipeHeatLoss.AutoSize = true;
            this.lbRPipeHeatLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRPipeHeatLoss.Location = new System.Drawing.Point(400, 10);
            this.lbRPipeHeatLoss.Name = "lbRPipeHeatLoss";
            this.lbRPipeHeatLoss.Size = new System.Drawing.Size(10, 13);
            this.lbRPipeHeatLoss.TabIndex = 1;
            this.lbRPipeHeatLoss.Text = "-";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 32);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(300, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "Тепловые потери, вкл. 20% запаса, Вт/м";
            // 
            // lbRPipeHeatLossCoefOfStock
            // 
            this.lbRPipeHeatLossCoefOfStock.AutoSize = true;
            this.lbRPipeHeatLossCoefOfStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRPipeHeatLossCoefOfStock.Location = new System.Drawing.Point(400, 32);
            this.lbRPipeHeatLossCoefOfStock.Name = "lbRPipeHeatLossCoefOfStock";
            this.lbRPipeHeatLossCoefOfStock.Size = new System.Drawing.Size(10, 13);
            this.lbRPipeHeatLossCoefOfStock.TabIndex = 3;
            this.lbRPipeHeatLossCoefOfStock.Text = "-";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(300, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = "Нагревательный кабель";
            // 
            // lbRPipeHeatingCableMark
            // 
            this.lbRPipeHeatingCableMark.AutoSize = true;
            this.lbRPipeHeatingCableMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRPipeHeatingCableMark.Location = new System.Drawing.Point(400, 54);
            this.lbRPipeHeatingCableMark.Name = "lbRPipeHeatingCableMark";
            this.lbRPipeHeatingCableMark.Size = new System.Drawing.Size(10, 13);
            this.lbRPipeHeatingCableMark.TabIndex = 5;
            this.lbRPipeHeatingCableMark.Text = "-";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(300, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "Кол-во ниток, шт";
            // 
            // lbRPipeThreadCount
            // 
            this.lbRPipeThreadCount.AutoSize = true;
            this.lbRPipeThreadCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRPipeThreadCount.Location = new System.Drawing.Point(400, 76);
            this.lbRPipeThreadCount.Name = "lbRPipeThreadCount";
            this.lbRPipeThreadCount.Size = new System.Drawing.Size(10, 13);
            this.lbRPipeThreadCount.TabIndex = 7;
            this.lbRPipeThreadCount.Text = "-";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 98);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(300, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Мощность при поддержании температуры, Вт/м";
            // 
            // lbRPipeMaintainedPower
            // 
            this.lbRPipeMaintainedPower.AutoSize = true;
            this.lbRPipeMaintainedPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRPipeMaintainedPower.Location = new System.Drawing.Point(400, 98);
            this.lbRPipeMaintainedPower.Name = "lbRPipeMaintainedPower";
            this.lbRPipeMaintainedPower.Size = new System.Drawing.Size(10, 13);
            this.lbRPipeMaintainedPower.TabIndex = 9;
            this.lbRPipeMaintainedPower.Text = "-";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 120);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(300, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Суммарная длина нагревательного кабеля, м";
            // 
            // lbRPipeCableLength
            // 
            this.lbRPipeCableLength.AutoSize = true;
            this.lbRPipeCableLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRPipeCableLength.Location = new System.Drawing.Point(400, 120);
            this.lbRPipeCableLength.Name = "lbRPipeCableLength";
            this.lbRPipeCableLength.Size = new System.Drawing.Size(10, 13);
            this.lbRPipeCableLength.TabIndex = 11;
            this.lbRPipeCableLength.Text = "-";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 142);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(300, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "Суммарная мощность обогрева, Вт";
            // 
            // lbRPipeSumHeatingPower
            // 
            this.lbRPipeSumHeatingPower.AutoSize = true;
            this.lbRPipeSumHeatingPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRPipeSumHeatingPower.Location = new System.Drawing.Point(400, 142);
            this.lbRPipeSumHeatingPower.Name = "lbRPipeSumHeatingPower";
            this.lbRPipeSumHeatingPower.Size = new System.Drawing.Size(10, 13);
            this.lbRPipeSumHeatingPower.TabIndex = 13;
            this.lbRPipeSumHeatingPower.Text = "-";
            // 
            // panelPipeResult
            // 
            this.panelPipeResult.Controls.Add(this.label28);
            this.panelPipeResult.Controls.Add(this.lbRPipeSumHeatingPower);
            this.panelPipeResult.Controls.Add(this.label24);
            this.panelPipeResult.Controls.Add(this.lbRPipeCableLength);
            this.panelPipeResult.Controls.Add(this.label23);
            this.panelPipeResult.Controls.Add(this.lbRPipeMaintainedPower);
            this.panelPipeResult.Controls.Add(this.label25);
            this.panelPipeResult.Controls.Add(this.lbRPipeThreadCount);
            this.panelPipeResult.Controls.Add(this.label26);
            this.panelPipeResult.Controls.Add(this.lbRPipeHeatingCableMark);
            this.panelPipeResult.Controls.Add(this.label30);
            this.panelPipeResult.Controls.Add(this.lbRPipeHeatLossCoefOfStock);
            this.panelPipeResult.Controls.Add(this.label27);
            this.panelPipeResult.Controls.Add(this.lbRPipeHeatLoss);
            this.panelPipeResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPipeResult.Location = new System.Drawing.Point(3, 3);
            this.panelPipeResult.Name = "panelPipeResult";
            this.panelPipeResult.Size = new System.Drawing.Size(994, 253);
            this.panelPipeResult.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(300, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Площадь поверхности, м²";
            // 
            // lbRTankHeatSquare
            // 
            this.lbRTankHeatSquare.AutoSize = true;
            this.lbRTankHeatSquare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRTankHeatSquare.Location = new System.Drawing.Point(400, 10);
            this.lbRTankHeatSquare.Name = "lbRTankHeatSquare";
            this.lbRTankHeatSquare.Size = new System.Drawing.Size(10, 13);
            this.lbRTankHeatSquare.TabIndex = 1;
            this.lbRTankHeatSquare.Text = "-";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(300, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Тепловые потери, Вт";
            // 
            // lbRTankHeatLoss
            // 
            this.lbRTankHeatLoss.AutoSize = true;
            this.lbRTankHeatLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRTankHeatLoss.Location = new System.Drawing.Point(400, 32);
            this.lbRTankHeatLoss.Name = "lbRTankHeatLoss";
            this.lbRTankHeatLoss.Size = new System.Drawing.Size(10, 13);
            this.lbRTankHeatLoss.TabIndex = 3;
            this.lbRTankHeatLoss.Text = "-";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 54);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(300, 13);
            this.label36.TabIndex = 4;
            this.label36.Text = "Нагревательный кабель";
            // 
            // lbRTankHeatingCableMark
            // 
            this.lbRTankHeatingCableMark.AutoSize = true;
            this.lbRTankHeatingCableMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRTankHeatingCableMark.Location = new System.Drawing.Point(400, 54);
            this.lbRTankHeatingCableMark.Name = "lbRTankHeatingCableMark";
            this.lbRTankHeatingCableMark.Size = new System.Drawing.Size(10, 13);
            this.lbRTankHeatingCableMark.TabIndex = 5;
            this.lbRTankHeatingCableMark.Text = "-";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 76);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(300, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Мощность при поддержании температуры, Вт/м";
            // 
            // lbRTankMaintainedPower
            // 
            this.lbRTankMaintainedPower.AutoSize = true;
            this.lbRTankMaintainedPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRTankMaintainedPower.Location = new System.Drawing.Point(400, 76);
            this.lbRTankMaintainedPower.Name = "lbRTankMaintainedPower";
            this.lbRTankMaintainedPower.Size = new System.Drawing.Size(10, 13);
            this.lbRTankMaintainedPower.TabIndex = 7;
            this.lbRTankMaintainedPower.Text = "-";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 98);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(300, 13);
            this.label35.TabIndex = 8;
            this.label35.Text = "Суммарная длина нагревательного кабеля, м";
            // 
            // lbRTankCableLength
            // 
            this.lbRTankCableLength.AutoSize = true;
            this.lbRTankCableLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRTankCableLength.Location = new System.Drawing.Point(400, 98);
            this.lbRTankCableLength.Name = "lbRTankCableLength";
            this.lbRTankCableLength.Size = new System.Drawing.Size(10, 13);
            this.lbRTankCableLength.TabIndex = 9;
            this.lbRTankCableLength.Text = "-";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 120);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(300, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "Суммарная мощность обогрева, Вт";
            // 
            // lbRTankSumHeatingPower
            // 
            this.lbRTankSumHeatingPower.AutoSize = true;
            this.lbRTankSumHeatingPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRTankSumHeatingPower.Location = new System.Drawing.Point(400, 120);
            this.lbRTankSumHeatingPower.Name = "lbRTankSumHeatingPower";
            this.lbRTankSumHeatingPower.Size = new System.Drawing.Size(10, 13);
            this.lbRTankSumHeatingPower.TabIndex = 11;
            this.lbRTankSumHeatingPower.Text = "-";
            // 
            // panelTankResult
            // 
            this.panelTankResult.Controls.Add(this.label32);
            this.panelTankResult.Controls.Add(this.lbRTankSumHeatingPower);
            this.panelTankResult.Controls.Add(this.label35);
            this.panelTankResult.Controls.Add(this.lbRTankCableLength);
            this.panelTankResult.Controls.Add(this.label31);
            this.panelTankResult.Controls.Add(this.lbRTankMaintainedPower);
            this.panelTankResult.Controls.Add(this.label36);
            this.panelTankResult.Controls.Add(this.lbRTankHeatingCableMark);
            this.panelTankResult.Controls.Add(this.label19);
            this.panelTankResult.Controls.Add(this.lbRTankHeatLoss);
            this.panelTankResult.Controls.Add(this.label39);
            this.panelTankResult.Controls.Add(this.lbRTankHeatSquare);
            this.panelTankResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTankResult.Location = new System.Drawing.Point(3, 3);
            this.panelTankResult.Name = "panelTankResult";
            this.panelTankResult.Size = new System.Drawing.Size(994, 253);
            this.panelTankResult.TabIndex = 0;
            this.panelTankResult.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(300, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Тепловые потери, Вт/м";
            // 
            // lbRResHeatLoss
            // 
            this.lbRResHeatLoss.AutoSize = true;
            this.lbRResHeatLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResHeatLoss.Location = new System.Drawing.Point(400, 10);
            this.lbRResHeatLoss.Name = "lbRResHeatLoss";
            this.lbRResHeatLoss.Size = new System.Drawing.Size(10, 13);
            this.lbRResHeatLoss.TabIndex = 1;
            this.lbRResHeatLoss.Text = "-";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 32);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(300, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Тепловые потери, вкл. 20% запаса, Вт/м";
            // 
            // lbRResHeatPowerCoefOfStock
            // 
            this.lbRResHeatPowerCoefOfStock.AutoSize = true;
            this.lbRResHeatPowerCoefOfStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResHeatPowerCoefOfStock.Location = new System.Drawing.Point(400, 32);
            this.lbRResHeatPowerCoefOfStock.Name = "lbRResHeatPowerCoefOfStock";
            this.lbRResHeatPowerCoefOfStock.Size = new System.Drawing.Size(10, 13);
            this.lbRResHeatPowerCoefOfStock.TabIndex = 3;
            this.lbRResHeatPowerCoefOfStock.Text = "-";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 54);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(300, 13);
            this.label42.TabIndex = 4;
            this.label42.Text = "Нагревательный кабель";
            // 
            // lbRResHeatingCableMark
            // 
            this.lbRResHeatingCableMark.AutoSize = true;
            this.lbRResHeatingCableMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResHeatingCableMark.Location = new System.Drawing.Point(400, 54);
            this.lbRResHeatingCableMark.Name = "lbRResHeatingCableMark";
            this.lbRResHeatingCableMark.Size = new System.Drawing.Size(10, 13);
            this.lbRResHeatingCableMark.TabIndex = 5;
            this.lbRResHeatingCableMark.Text = "-";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 76);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(300, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "Кол-во ниток, шт";
            // 
            // lbRResThreadCount
            // 
            this.lbRResThreadCount.AutoSize = true;
            this.lbRResThreadCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResThreadCount.Location = new System.Drawing.Point(400, 76);
            this.lbRResThreadCount.Name = "lbRResThreadCount";
            this.lbRResThreadCount.Size = new System.Drawing.Size(10, 13);
            this.lbRResThreadCount.TabIndex = 7;
            this.lbRResThreadCount.Text = "-";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 98);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(300, 13);
            this.label51.TabIndex = 8;
            this.label51.Text = "Кол-во плеч обогрева, шт";
            // 
            // lbRResShoulderCount
            // 
            this.lbRResShoulderCount.AutoSize = true;
            this.lbRResShoulderCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResShoulderCount.Location = new System.Drawing.Point(400, 98);
            this.lbRResShoulderCount.Name = "lbRResShoulderCount";
            this.lbRResShoulderCount.Size = new System.Drawing.Size(10, 13);
            this.lbRResShoulderCount.TabIndex = 9;
            this.lbRResShoulderCount.Text = "-";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 120);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(300, 13);
            this.label41.TabIndex = 10;
            this.label41.Text = "Мощность при поддержании температуры, Вт/м";
            // 
            // lbRResHeatCablePower
            // 
            this.lbRResHeatCablePower.AutoSize = true;
            this.lbRResHeatCablePower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResHeatCablePower.Location = new System.Drawing.Point(400, 120);
            this.lbRResHeatCablePower.Name = "lbRResHeatCablePower";
            this.lbRResHeatCablePower.Size = new System.Drawing.Size(10, 13);
            this.lbRResHeatCablePower.TabIndex = 11;
            this.lbRResHeatCablePower.Text = "-";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 142);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(300, 13);
            this.label33.TabIndex = 12;
            this.label33.Text = "Суммарная мощность при поддержании температуры, Вт";
            // 
            // lbRResSummaryMaintainedPower
            // 
            this.lbRResSummaryMaintainedPower.AutoSize = true;
            this.lbRResSummaryMaintainedPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResSummaryMaintainedPower.Location = new System.Drawing.Point(400, 142);
            this.lbRResSummaryMaintainedPower.Name = "lbRResSummaryMaintainedPower";
            this.lbRResSummaryMaintainedPower.Size = new System.Drawing.Size(10, 13);
            this.lbRResSummaryMaintainedPower.TabIndex = 13;
            this.lbRResSummaryMaintainedPower.Text = "-";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 164);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(300, 13);
            this.label49.TabIndex = 14;
            this.label49.Text = "Длина одного плеча обогрева, м";
            // 
            // lbRResOneShoulderLength
            // 
            this.lbRResOneShoulderLength.AutoSize = true;
            this.lbRResOneShoulderLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResOneShoulderLength.Location = new System.Drawing.Point(400, 164);
            this.lbRResOneShoulderLength.Name = "lbRResOneShoulderLength";
            this.lbRResOneShoulderLength.Size = new System.Drawing.Size(10, 13);
            this.lbRResOneShoulderLength.TabIndex = 15;
            this.lbRResOneShoulderLength.Text = "-";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 186);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(300, 13);
            this.label40.TabIndex = 16;
            this.label40.Text = "Длина нагревательного кабеля на одно плечо обогрева, м";
            // 
            // lbRResCableOnOneShoulder
            // 
            this.lbRResCableOnOneShoulder.AutoSize = true;
            this.lbRResCableOnOneShoulder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResCableOnOneShoulder.Location = new System.Drawing.Point(400, 186);
            this.lbRResCableOnOneShoulder.Name = "lbRResCableOnOneShoulder";
            this.lbRResCableOnOneShoulder.Size = new System.Drawing.Size(10, 13);
            this.lbRResCableOnOneShoulder.TabIndex = 17;
            this.lbRResCableOnOneShoulder.Text = "-";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 208);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(300, 13);
            this.label47.TabIndex = 18;
            this.label47.Text = "Суммарная длина нагревательного кабеля, м";
            // 
            // lbRResSumCableLength
            // 
            this.lbRResSumCableLength.AutoSize = true;
            this.lbRResSumCableLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResSumCableLength.Location = new System.Drawing.Point(400, 208);
            this.lbRResSumCableLength.Name = "lbRResSumCableLength";
            this.lbRResSumCableLength.Size = new System.Drawing.Size(10, 13);
            this.lbRResSumCableLength.TabIndex = 19;
            this.lbRResSumCableLength.Text = "-";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 230);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(300, 13);
            this.label45.TabIndex = 20;
            this.label45.Text = "Рабочий ток одного плеча обогрева, А";
            // 
            // lbRResOneShoulder
            // 
            this.lbRResOneShoulder.AutoSize = true;
            this.lbRResOneShoulder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResOneShoulder.Location = new System.Drawing.Point(400, 230);
            this.lbRResOneShoulder.Name = "lbRResOneShoulder";
            this.lbRResOneShoulder.Size = new System.Drawing.Size(10, 13);
            this.lbRResOneShoulder.TabIndex = 21;
            this.lbRResOneShoulder.Text = "-";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 252);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(300, 13);
            this.label57.TabIndex = 22;
            this.label57.Text = "Температура неконтролируемого разогрева, °C";
            // 
            // lbRResUncontrolTemp
            // 
            this.lbRResUncontrolTemp.AutoSize = true;
            this.lbRResUncontrolTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRResUncontrolTemp.Location = new System.Drawing.Point(400, 252);
            this.lbRResUncontrolTemp.Name = "lbRResUncontrolTemp";
            this.lbRResUncontrolTemp.Size = new System.Drawing.Size(10, 13);
            this.lbRResUncontrolTemp.TabIndex = 23;
            this.lbRResUncontrolTemp.Text = "-";
            // 
            // panelResResult
            // 
            this.panelResResult.Controls.Add(this.label57);
            this.panelResResult.Controls.Add(this.lbRResUncontrolTemp);
            this.panelResResult.Controls.Add(this.label45);
            this.panelResResult.Controls.Add(this.lbRResOneShoulder);
            this.panelResResult.Controls.Add(this.label47);
            this.panelResResult.Controls.Add(this.lbRResSumCableLength);
            this.panelResResult.Controls.Add(this.label40);
            this.panelResResult.Controls.Add(this.lbRResCableOnOneShoulder);
            this.panelResResult.Controls.Add(this.label49);
            this.panelResResult.Controls.Add(this.lbRResOneShoulderLength);
            this.panelResResult.Controls.Add(this.label33);
            this.panelResResult.Controls.Add(this.lbRResSummaryMaintainedPower);
            this.panelResResult.Controls.Add(this.label41);
            this.panelResResult.Controls.Add(this.lbRResHeatCablePower);
            this.panelResResult.Controls.Add(this.label51);
            this.panelResResult.Controls.Add(this.lbRResShoulderCount);
            this.panelResResult.Controls.Add(this.label34);
            this.panelResResult.Controls.Add(this.lbRResThreadCount);
            this.panelResResult.Controls.Add(this.label42);
            this.panelResResult.Controls.Add(this.lbRResHeatingCableMark);
            this.panelResResult.Controls.Add(this.label37);
            this.panelResResult.Controls.Add(this.lbRResHeatPowerCoefOfStock);
            this.panelResResult.Controls.Add(this.label29);
            this.panelResResult.Controls.Add(this.lbRResHeatLoss);
            this.panelResResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelResResult.Location = new System.Drawing.Point(3, 3);
            this.panelResResult.Name = "panelResResult";
            this.panelResResult.Size = new System.Drawing.Size(994, 253);
            this.panelResResult.TabIndex = 0;
            this.panelResResult.Visible = false;
            // 
            // pageResult
            // 
            this.pageResult.Controls.Add(this.panelResResult);
            this.pageResult.Controls.Add(this.panelTankResult);
            this.pageResult.Controls.Add(this.panelPipeResult);
            this.pageResult.Location = new System.Drawing.Point(4, 22);
            this.pageResult.Name = "pageResult";
            this.pageResult.Padding = new System.Windows.Forms.Padding(3);
            this.pageResult.Size = new System.Drawing.Size(1006, 339);
            this.pageResult.TabIndex = 0;
            this.pageResult.Text = "Результаты";
            this.pageResult.UseVisualStyleBackColor = true;
            // 
            // lboxErrors
            // 
            this.lboxErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lboxErrors.FormattingEnabled = true;
            this.lboxErrors.Location = new System.Drawing.Point(3, 3);
            this.lboxErrors.Name = "lboxErrors";
            this.lboxErrors.Size = new System.Drawing.Size(994, 253);
            this.lboxErrors.TabIndex = 0;
            // 
            // pageErrors
            // 
            this.pageErrors.Controls.Add(this.lboxErrors);
            this.pageErrors.Location = new System.Drawing.Point(4, 22);
            this.pageErrors.Name = "pageErrors";
            this.pageErrors.Padding = new System.Windows.Forms.Padding(3);
            this.pageErrors.Size = new System.Drawing.Size(1006, 339);
            this.pageErrors.TabIndex = 1;
            this.pageErrors.Text = "Ошибки (0)";
            this.pageErrors.UseVisualStyleBackColor = true;
            // 
            // tabControlResult
            // 
            this.tabControlResult.Controls.Add(this.pageResult);
            this.tabControlResult.Controls.Add(this.pageErrors);
            this.tabControlResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlResult.Location = new System.Drawing.Point(0, 0);
            this.tabControlResult.Name = "tabControlResult";
            this.tabControlResult.SelectedIndex = 0;
            this.tabControlResult.Size = new System.Drawing.Size(1016, 285);
            this.tabControlResult.TabIndex = 0;
            // 
            // panelResult
            // 
            this.panelResult.Controls.Add(this.tabControlResult);
            this.panelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelResult.Location = new System.Drawing.Point(0, 0);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(1016, 287);
            this.panelResult.TabIndex = 0;
            // 
            // splitContainerResult
            // 
            this.splitContainerResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerResult.Location = new System.Drawing.Point(0, 0);
            this.splitContainerResult.Name = "splitContainerResult";
            this.splitContainerResult.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerResult.Panel1
            // 
            this.splitContainerResult.Panel1.Controls.Add(this.tabControlMain);
            // 
            // splitContainerResult.Panel2
            // 
            this.splitContainerResult.Panel2.Controls.Add(this.panelResult);
            this.splitContainerResult.Size = new System.Drawing.Size(1016, 691);
            this.splitContainerResult.SplitterDistance = 400;
            this.splitContainerResult.TabIndex = 0;
            // 
            // pipeBindingSource
            // 
            this.pipeBindingSource.DataSource = typeof(ThermalConductivity.Projects.Pipe);
            // 
            // thermalInsulationBindingSource
            // 
            this.thermalInsulationBindingSource.DataSource = typeof(ThermalConductivity.Models.ThermalInsulation);
            // 
            // diameterBindingSource
            // 
            this.diameterBindingSource.DataSource = typeof(ThermalConductivity.Models.Diameter);
            // 
            // tankStylesBindingSource
            // 
            this.tankStylesBindingSource.DataSource = typeof(ThermalConductivity.Models.TankStyle);
            // 
            // tankTypesBindingSource
            // 
            this.tankTypesBindingSource.DataSource = typeof(ThermalConductivity.Models.TankType);
            // 
            // connectionTypeBindingSource
            // 
            this.connectionTypeBindingSource.DataSource = typeof(ThermalConductivity.Models.ConnectionType);
            // 
            // voltageBindingSource
            // 
            this.voltageBindingSource.DataSource = typeof(ThermalConductivity.Models.Voltage);
            // 
            // wireCoreBindingSource
            // 
            this.wireCoreBindingSource.DataSource = typeof(ThermalConductivity.Models.WireCore);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "tc";
            this.saveFileDialog.Filter = "Проект (*.tc)|*.tc";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "tc";
            this.openFileDialog.Filter = "Проект (*.tc)|*.tc";
            // 
            // exportXlsxFileDialog
            // 
            this.exportXlsxFileDialog.DefaultExt = "xlsx";
            this.exportXlsxFileDialog.Filter = "Книга Excel (*.xlsx)|*.xlsx";
            // 
            // exportPdfFileDialog
            // 
            this.exportPdfFileDialog.DefaultExt = "pdf";
            this.exportPdfFileDialog.Filter = "Документ PDF (*.pdf)|*.pdf";
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.splitWorkArea);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.toolStripMain);
            this.Name = "fMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thermal Conductivity";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wireCoreBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankStylesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermalInsulationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipeBindingSource)).EndInit();
            this.splitContainerResult.Panel1.ResumeLayout(false);
            this.splitContainerResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerResult)).EndInit();
            this.splitContainerResult.ResumeLayout(false);
            this.panelResult.ResumeLayout(false);
            this.panelResult.PerformLayout();
            this.tabControlResult.ResumeLayout(false);
            this.pageErrors.ResumeLayout(false);
            this.pageErrors.PerformLayout();
            this.pageResult.ResumeLayout(false);
            this.pageResult.PerformLayout();
            this.panelResResult.ResumeLayout(false);
            this.panelResResult.PerformLayout();
            this.panelTankResult.ResumeLayout(false);
            this.panelTankResult.PerformLayout();
            this.panelPipeResult.ResumeLayout(false);
            this.panelPipeResult.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.pageTanks.ResumeLayout(false);
            this.pageTanks.PerformLayout();
            this.pagePipes.ResumeLayout(false);
            this.pagePipes.PerformLayout();
            this.tabControlPipeTypes.ResumeLayout(false);
            this.pageRes.ResumeLayout(false);
            this.pageRes.PerformLayout();
            this.pageSelfRegulating.ResumeLayout(false);
            this.pageSelfRegulating.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMaxEnvironment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMinStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMinFiveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTankMinEnvironment)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMaxEnvironment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMinStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMinFiveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResMinEnvironment)).EndInit();
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMaxEnvironment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMinStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMinFiveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPipeMinEnvironment)).EndInit();
            this.toolStripTank.ResumeLayout(false);
            this.toolStripTank.PerformLayout();
            this.toolStripRes.ResumeLayout(false);
            this.toolStripRes.PerformLayout();
            this.toolStripPipe.ResumeLayout(false);
            this.toolStripPipe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResistive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPipes)).EndInit();
            this.panelProjectProperties.ResumeLayout(false);
            this.panelProjectProperties.PerformLayout();
            this.contextMenuStripCopy.ResumeLayout(false);
            this.contextMenuTankCalculate.ResumeLayout(false);
            this.contextMenuResCalculate.ResumeLayout(false);
            this.contextMenuPipeCalculate.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.splitWorkArea.Panel1.ResumeLayout(false);
            this.splitWorkArea.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkArea)).EndInit();
            this.splitWorkArea.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
