/*
 * Main MDI window of the radio programming tool, holding the settings, the .rdat data file and the
 * radio read/write runs together through the static ShareData. At load it reads ini settings,
 * applies the English or Chinese captions, loads the template data and sets the title, then
 * timerSetup opens the single FormSetup child once the message loop is running. File commands move
 * data between ShareData and disk, then refresh the title and the child. Read and write each run a
 * reused ProgramThread on a fresh Thread. Their info and progress events come back through
 * DisplayInfo and ShowProgress, and the UI helpers re-enter through Invoke when called off the UI
 * thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace UV8D
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// The one MDI child that edits the data. It stays null until timerSetup fires, and until
        /// then the Edit commands and ChildLanguage do nothing.
        /// </summary>
        private FormSetup formSetup;
        /// <summary>
        /// Created on the first read or write and reused afterwards, so their event handlers are
        /// attached only once. ProgramStop on each one tells whether the previous run has ended.
        /// </summary>
        private ProgramThread readThread;
        private ProgramThread writeThread;

        public FormMain()
        {
            InitializeComponent();
        }

        //读取配置信息
        private void LoadConfig()
        {
            // Loads language, port and number format from the Setup section of the ini file into
            // ShareData, using defaults when a key is missing.
            string str = "";

            IniFile ini = new IniFile(ShareData.GetIniPath());

            //UI语言
            str = ini.IniReadValue("Setup", "Language", "0");
            // Any stored value above 0 selects Chinese, and 0 or a missing key selects English.
            // int.Parse throws on a non-numeric value, and this call sits outside the try below.
            if (int.Parse(str) > 0)
            {
                ShareData.English = false;
            }
            else
            {
                ShareData.English = true;
            }

            //串口名
            str = ini.IniReadValue("Setup", "ComPort", "");
            // An empty string is stored when the key is absent.
            ShareData.CommPort = str;

            //Numerical Format[1]小数点 [2]逗号
            str = ini.IniReadValue("Setup", "Format", "0");
            // A stored format of 1 or 2 (FormFormat) is kept. Otherwise the current culture
            // decides: "0.5" gives 1 and "0,5" gives 2.
            ShareData.NumFormat = int.Parse(str);
            try
            {
                double d = 0.5;
                // For a stored 1 or 2 the empty string holds neither separator, so neither branch
                // below runs and the stored value is kept. Any other stored value, such as 0 or 3,
                // is replaced by the culture's choice.
                string format = (ShareData.NumFormat == 1 || ShareData.NumFormat == 2) ? "" : string.Format("{0:F1}", d);
                if (format.IndexOf('.') >= 0)
                {
                    ShareData.NumFormat = 1;
                }
                else if (format.IndexOf(',') >= 0)
                {
                    ShareData.NumFormat = 2;
                }
            }
            catch
            {
                // Set only if the probe above throws, and the stored value is kept as parsed.
                ShareData.ErrorInfo = "read number format failed";
            }
        }

        //加载语言
        private void LoadLanguage()
        {
            // Sets every menu caption, and every toolbar caption and tooltip, from
            // ShareData.English. It runs at load, after a language change and after a format
            // change, and never touches Enabled or Visible.
            if (ShareData.English)
            {
                //---
                menuFile.Text = "&File";
                menuFileNew.Text = "New(&N)";
                menuFileOpen.Text = "Open(&O)";
                menuFileSave.Text = "Save(&S)";
                menuFileSaveAs.Text = "Save As(&A)";
                menuFilePrint.Text = "Print(&P)";
                menuPrintSetting.Text = "Print Setting(&R)";
                menuFileRecentFiles.Text = "Recent Files";
                menuFileExit.Text = "Exit(&X)";
                //---
                menuModel.Text = "&Model";
                menuModelInformation.Text = "&Model Information";
                //---
                menuEdit.Text = "&Edit";
                menuEditCut.Text = "Cut(&T)";
                menuEditCopy.Text = "Copy(&C)";
                menuEditPaste.Text = "Paste(&P)";
                menuEditClear.Text = "Clear(&L)";
                menuEditFind.Text = "Find(&F)";
                //---
                menuView.Text = "&View";
                menuViewStatusBar.Text = "Status Bar";
                //---
                menuMemories.Text = "&Memories";
                menuMemoriesRead.Text = "Read from radio.";
                menuMemoriesWrite.Text = "Write to radio.";
                menuMemoriesPort.Text = "Port";
                //---
                menuWindow.Text = "&Window";
                menuWindowLanguage.Text = "Language";
                menuWindowFormat.Text = "Numerical Format";
                //---
                menuHelp.Text = "&Help";
                menuHelpAbout.Text = "About";
                menuHelpSoftHelp.Text = "Soft Help";
                //---
                toolFileNew.Text = "New";
                toolFileNew.ToolTipText = "New";
                toolFileOpen.Text = "Open";
                toolFileOpen.ToolTipText = "Open";
                toolFileSave.Text = "Save";
                toolFileSave.ToolTipText = "Save";
                toolFilePrint.Text = "Print";
                toolFilePrint.ToolTipText = "Print";
                //---
                toolEditCopy.Text = "Copy";
                toolEditCopy.ToolTipText = "Copy";
                toolEditCut.Text = "Cut";
                toolEditCut.ToolTipText = "Cut";
                toolEditFind.Text = "Find";
                toolEditFind.ToolTipText = "Find";
                toolEditPaste.Text = "Paste";
                toolEditPaste.ToolTipText = "Paste";
                //---
                toolMemoriesPort.Text = "Port";
                toolMemoriesPort.ToolTipText = "Port";
                toolMemoriesRead.Text = "Read";
                toolMemoriesRead.ToolTipText = "Read";
                toolMemoriesWrite.Text = "Write";
                toolMemoriesWrite.ToolTipText = "Write";
                //---
                toolWindowLanguage.Text = "Language";
                toolWindowLanguage.ToolTipText = "Language";
            }
            else
            {
                //---
                menuFile.Text = "文件";
                menuFileNew.Text = "新建(&N)";
                menuFileOpen.Text = "打开(&O)";
                menuFileSave.Text = "保存(&S)";
                menuFileSaveAs.Text = "另存为(&A)";
                menuFilePrint.Text = "打印(&P)";
                menuPrintSetting.Text = "打印设置(&R)";
                menuFileRecentFiles.Text = "最近文件";
                menuFileExit.Text = "退出(&X)";
                //---
                menuModel.Text = "机型(&M)";
                menuModelInformation.Text = "机型信息(&M)";
                //---
                menuEdit.Text = "编辑";
                menuEditCut.Text = "剪切(&T)";
                menuEditCopy.Text = "复制(&C)";
                menuEditPaste.Text = "粘贴(&P)";
                menuEditClear.Text = "清除(&L)";
                menuEditFind.Text = "查找(&F)";
                //---
                menuView.Text = "视图";
                menuViewStatusBar.Text = "状态栏";
                //---
                menuMemories.Text = "操作";
                menuMemoriesRead.Text = "读频";
                menuMemoriesWrite.Text = "写频";
                menuMemoriesPort.Text = "端口选择";
                //---
                menuWindow.Text = "窗口";
                menuWindowLanguage.Text = "语言选择";
                menuWindowFormat.Text = "数值格式";
                //---
                menuHelp.Text = "帮助";
                menuHelpAbout.Text = "版权说明";
                menuHelpSoftHelp.Text = "写频软件帮助";
                //---
                toolFileNew.Text = "新建";
                toolFileNew.ToolTipText = "新建";
                toolFileOpen.Text = "打开";
                toolFileOpen.ToolTipText = "打开";
                toolFileSave.Text = "保存";
                toolFileSave.ToolTipText = "保存";
                toolFilePrint.Text = "打印";
                toolFilePrint.ToolTipText = "打印";
                //---
                toolEditCopy.Text = "复制";
                toolEditCopy.ToolTipText = "复制";
                toolEditCut.Text = "剪切";
                toolEditCut.ToolTipText = "剪切";
                toolEditFind.Text = "查找";
                toolEditFind.ToolTipText = "查找";
                toolEditPaste.Text = "粘贴";
                toolEditPaste.ToolTipText = "粘贴";
                //---
                toolMemoriesPort.Text = "端口";
                toolMemoriesPort.ToolTipText = "端口";
                toolMemoriesRead.Text = "读频";
                toolMemoriesRead.ToolTipText = "读频";
                toolMemoriesWrite.Text = "写频";
                toolMemoriesWrite.ToolTipText = "写频";
                //---
                toolWindowLanguage.Text = "语言";
                toolWindowLanguage.ToolTipText = "语言";
            }
        }

        //载入配置文件ini
        private bool LoadInitFile()
        {
            // Fills ShareData from the template file, then InitFreq runs only when that read
            // succeeded. On failure the message is shown and false is returned, but FormMain_Load
            // ignores the result and startup goes on.
            string Msg = "";
            if (!ShareData.ReadInitFile(ShareData.GetInitPath(), out Msg))
            {
                ShowInfo(Msg);
                return false;
            }
            ShareData.InitFreq();
            return true;
        }

        //显示标题
        private void ShowTitle()
        {

            // Builds the caption "UV100 [FileName:name]" in English or with the Chinese label.
            // Unsaved data shows new.rdat. For example, FileName C:\data\a.rdat gives "UV100
            // [FileName:a.rdat]".
            StringBuilder strText = new StringBuilder();

            strText.Append("UV100");

            // Open New
            if (ShareData.English)
            {
                strText.Append(" [FileName:");

                if (string.IsNullOrEmpty(ShareData.FileName))
                {
                    strText.Append("new.rdat");
                }
                else
                {
                    strText.Append(GetFileName());
                }
                strText.Append("]");
            }
            else
            {
                strText.Append(" [文件名:");

                if (string.IsNullOrEmpty(ShareData.FileName))
                {
                    strText.Append("new.rdat");
                }
                else
                {
                    strText.Append(GetFileName());
                }
                strText.Append("]");
            }

            this.Text = strText.ToString();

        }

        //获取文件名，带扩展名
        private string GetFileName()
        {
            // Returns the text after the last backslash, for example C:\r\x.rdat gives x.rdat.
            // Because pos must be above 0, a path with no backslash or only a leading one is
            // returned whole, and forward slashes are not split.
            if (string.IsNullOrEmpty(ShareData.FileName))
            {
                return "";
            }
            else
            {
                string str = ShareData.FileName;
                int pos = str.LastIndexOf('\\');
                if (pos > 0)
                {
                    str = str.Substring(pos + 1, str.Length - pos - 1);
                }
                return str;
            }
        }

        //信息提示
        private void ShowInfo(string info)
        {
            // Informational message box whose caption follows the current language.
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //存储文件
        private void ShowSave()
        {
            // Serves Save As and also Save when no file name exists yet. The dialog always starts
            // at new.rdat.
            if (ShareData.English)
            {
                saveFileDialog.Title = "Save";
                saveFileDialog.Filter = "Radio data file(*.rdat)|*.rdat";
            }
            else
            {
                saveFileDialog.Title = "保存";
                saveFileDialog.Filter = "对讲机数据文件(*.rdat)|*.rdat";
            }

            saveFileDialog.FileName = "new.rdat";
            saveFileDialog.DefaultExt = "*.rdat";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string Msg = "";
                // ShareData.FileName changes only after WriteFile succeeds, so a failed write
                // keeps the earlier name and title.
                if (!ShareData.WriteFile(saveFileDialog.FileName, out Msg))
                {
                    ShowInfo(Msg);
                    return;
                }
                ShareData.FileName = saveFileDialog.FileName;
                ShowTitle();
            }
        }

        //新建文件
        private void NewFile()
        {
            // Reloads the template data into ShareData. On failure the current data and name are
            // left as they were. Unlike LoadInitFile, this does not call ShareData.InitFreq
            // afterwards.
            string Msg = "";
            if (!ShareData.ReadInitFile(ShareData.GetInitPath(), out Msg))
            {
                ShowInfo(Msg);
                return;
            }
            
            // An empty name makes the title show new.rdat and makes the next Save go through the
            // Save As dialog.
            ShareData.FileName = "";
            ShowTitle();
            ChildLanguage();
        }

        //打开文件
        private void OpenFile()
        {
            if (ShareData.English)
            {
                openFileDialog.Title = "Open";
                openFileDialog.Filter = "Radio data file(*.rdat)|*.rdat|All file(*.*)|*.*";
            }
            else
            {
                openFileDialog.Title = "打开";
                openFileDialog.Filter = "对讲机数据文件(*.rdat)|*.rdat|所有文件(*.*)|*.*";
            }

            // Cleared so the dialog does not propose the previous selection.
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string str = "";
                string captionInfo = "";
                string Msg = "";

                if (ShareData.English)
                {
                    str = "Do you want to cover current data?";
                    captionInfo = "System prompts";
                    
                }
                else
                {
                    str = "覆盖当前数据？";
                    captionInfo = "系统提示";
                }
                // Nothing is read unless the user confirms the overwrite, so Cancel leaves the
                // current data and name unchanged.
                if (MessageBox.Show(str, captionInfo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    //读取
                    if (!ShareData.ReadFile(openFileDialog.FileName, out Msg))
                    {
                        ShowInfo(Msg);
                        return;
                    }
                    // The new name is recorded only after ReadFile succeeds. The child is then
                    // refreshed so it shows the loaded data.
                    ShareData.FileName = openFileDialog.FileName;
                    ShowTitle();
                    ChildLanguage();
                }
            }
        }

        //保存文件
        private void SaveFile()
        {
            // With no name yet it falls back to the Save As dialog; otherwise it overwrites the
            // current file in place. Either way, a failure only shows the message.
            if (string.IsNullOrEmpty(ShareData.FileName))
            {
                ShowSave();
            }
            else
            {
                string Msg = "";
                if (!ShareData.WriteFile(ShareData.FileName, out Msg))
                {
                    ShowInfo(Msg);
                }
                else
                {
                    ShowTitle();
                }
            }
        }

        //关于
        private void AboutSystem()
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }

        //设置语言
        private void SettingLanguage()
        {
            FormLanguage formLanguage = new FormLanguage();
            // Only OK refreshes the texts. The new choice has to be in ShareData.English by then,
            // because LoadLanguage, ShowTitle and ChildLanguage all read it.
            if (formLanguage.ShowDialog() == DialogResult.OK)
            {
                LoadLanguage();
                ShowTitle();
                ChildLanguage();
            }
        }

        //通讯口选择
        private void SetComm()
        {
            // The dialog result is not checked, so any port choice has to be stored by FormCom
            // itself.
            FormCom formCom = new FormCom();
            formCom.ShowDialog();
        }

        //显示通道信息MDI
        private void ShowSetup()
        {
            // The child is created only once. Later calls just bring it to the front. It is
            // maximized after Show, inside the MDI client.
            if (formSetup == null)
            {
                formSetup = new FormSetup();
                formSetup.MdiParent = this;
                formSetup.Show();
                formSetup.WindowState = FormWindowState.Maximized;
            }
            else
            {
                formSetup.Activate();
            }
        }

        //子窗口加载语言信息
        private void ChildLanguage()
        {
            // May be reached from a worker thread through DisplayInfo, so it re-enters itself on
            // the UI thread before touching the child. formSetup.LoadLanguage also redraws the
            // child from ShareData, which is why it runs after opening, creating or reading data.
            if (this.InvokeRequired)
            {
                DelegateLoadConfig d = new DelegateLoadConfig(ChildLanguage);
                this.Invoke(d, (object[])null);
            }
            else
            {
                if (formSetup != null)
                {
                    formSetup.LoadLanguage();
                }
            }
        }

        //读频
        private void ReadData()
        {
            // The bar is reset and the read/write buttons are disabled before the worker starts.
            // DisplayInfo enables them again on ReadOver, or when an event reports completed.
            ShowProgress(0);
            ChangeState(false);
            RunRead();
        }

        //写频
        private void WriteData()
        {
            ShowProgress(0);
            ChangeState(false);
            RunWrite();
        }

        #region
        //运行读频线程
        private void RunRead()
        {
            // The first call builds the worker and subscribes its events. Later calls clear
            // RadioPassword and refuse to start while ProgramStop is false, so only one read runs
            // at a time.
            if (readThread == null)
            {
                readThread = new ProgramThread(this, "");
                readThread.OnInfoEvent += new ProgramThread.InfoEventHandler(readThread_Info);
                readThread.OnProgressEvent += new ProgramThread.ProgressEventHandler(readThread_Progress);
            }
            else
            {
                readThread.RadioPassword = "";
                if (!readThread.ProgramStop)
                {//线程未完成时不能再执行
                    if (ShareData.English)
                    {
                        ShowInfo("The system is processing");
                    }
                    else
                    {
                        ShowInfo("系统正在处理");
                    }
                    return;
                }
            }

            // A new foreground Thread runs each time on the same worker object, so it can keep the
            // process alive until the read ends.
            Thread threadRead = new Thread(new ThreadStart(readThread.ProgramReadThread));
            threadRead.Start();
        }

        //运行写频线程
        private void RunWrite()
        {
            // Same start-once and refuse-while-running rule as RunRead, applied to the write
            // worker.
            if (writeThread == null)
            {
                writeThread = new ProgramThread(this, "");
                writeThread.OnInfoEvent += new ProgramThread.InfoEventHandler(writeThread_Info);
                writeThread.OnProgressEvent += new ProgramThread.ProgressEventHandler(writeThread_Progress);
            }
            else
            {
                writeThread.RadioPassword = "";
                if (!writeThread.ProgramStop)
                {//线程未完成时不能再执行
                    if (ShareData.English)
                    {
                        ShowInfo("The system is processing");
                    }
                    else
                    {
                        ShowInfo("系统正在处理");
                    }
                    return;
                }
            }

            Thread threadWrite = new Thread(new ThreadStart(writeThread.ProgramWriteThread));
            threadWrite.Start();
        }

        //提示数据显示
        private void DisplayInfo(string info, int infoType,bool completed)
        {
            //正常提示
            if (infoType == (int)InfoType.NormalInfo)
            {
                // DisplayInfo handles events from both workers. infoType is compared against the
                // InfoType enum values, and more than one block can run for a single call.
                // NormalInfo and ErrorInfo clear ShareData.ErrorInfo after the user closes the
                // box.
                ShowInfo(info);
                ShareData.ErrorInfo = "";
            }

            //错误提示
            if (infoType == (int)InfoType.ErrorInfo)
            {
                FormError formError = new FormError();
                formError.ShowError(info);
                formError.ShowDialog();
                ShareData.ErrorInfo = "";
            }

            //错误记录
            if (infoType == (int)InfoType.Record)
            {
                // Record messages are shown only when they carry text, and ErrorInfo is left
                // untouched here.
                if (!string.IsNullOrEmpty(info))
                {
                    ShowInfo(info);
                }
            }

            //读频完成
            if (infoType == (int)InfoType.ReadOver)
            {
                ChangeState(true);
                // 415 is the bar's Maximum from the designer. The bar is filled, the child is
                // redrawn with the read data, and the bar is reset. The early return skips the
                // completed handling below, since the state is already restored.
                ShowProgress(415);
                ChildLanguage();//加载数据
                ShowProgress(0);
                return;
            }

            //写频提示
            if (infoType == (int)InfoType.WriteOver)
            {
                string formInfo = "";

                if (ShareData.English)
                {
                    formInfo = "System prompts";
                }
                else
                {
                    formInfo = "系统提示";
                }

                // The write worker's message is put to the user as a Yes/No question. Any answer
                // other than Yes calls StopThread on writeThread, even if a read raised this
                // event.
                if (MessageBox.Show(info,
                                        formInfo,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    writeThread.StopThread();
                }
            }

            // An event marked completed ends the run: the bar is reset and the read/write buttons
            // are enabled again.
            if (completed)
            {
                ShowProgress(0);
                ChangeState(completed);
            }
        }

        //更改菜单/按钮状态
        private void ChangeState(bool state)
        {
            // Invoke blocks the calling worker until the UI thread has applied the state. Only the
            // read and write commands are toggled; Port and the file commands stay usable during a
            // run.
            if (this.InvokeRequired)
            {
                DelegateChangeState d = new DelegateChangeState(ChangeState);
                this.Invoke(d, new object[] { state });
            }
            else
            {
                menuMemoriesRead.Enabled = state;
                menuMemoriesWrite.Enabled = state;
                toolMemoriesRead.Enabled = state;
                toolMemoriesWrite.Enabled = state;
            }
        }

        /// <summary>
        /// The value goes straight to the bar, so workers must report positions from 0 to 415;
        /// anything outside that range makes the ProgressBar throw.
        /// </summary>
        private void ShowProgress(int pos)
        {
            if (this.InvokeRequired)
            {
                DelegateShowProgress d = new DelegateShowProgress(ShowProgress);
                this.Invoke(d, new object[] { pos });
            }
            else
            {
                toolStripProgressBar.Value = pos;
            }
        }



        //委托
        private delegate void DelegateChangeState(bool state);
        /// <summary>
        /// These delegate types match ChangeState, ChildLanguage and ShowProgress, so each method
        /// can pass itself to Invoke.
        /// </summary>
        private delegate void DelegateLoadConfig();
        private delegate void DelegateShowProgress(int pos);

        #endregion

        #region 事件
        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            AboutSystem();
        }

        private void menuWindowLanguage_Click(object sender, EventArgs e)
        {
            SettingLanguage();
        }

        private void menuMemoriesPort_Click(object sender, EventArgs e)
        {
            SetComm();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Config must load first, because LoadLanguage and ShowTitle read ShareData.English.
            // The template data is loaded before the title is set.
            LoadConfig();
            LoadLanguage();
            LoadInitFile();
            ShowTitle();

            // These replace the designer's Magenta transparent key. Most icons use gray
            // 192,192,192, while the read and write icons use 236,233,216.
            toolFileNew.ImageTransparentColor = Color.FromArgb(192, 192, 192);
            toolFileOpen.ImageTransparentColor = Color.FromArgb(192, 192, 192);
            toolFilePrint.ImageTransparentColor = Color.FromArgb(192, 192, 192);
            toolFileSave.ImageTransparentColor = Color.FromArgb(192, 192, 192);

            toolEditCopy.ImageTransparentColor = Color.FromArgb(192, 192, 192);
            toolEditCut.ImageTransparentColor = Color.FromArgb(192, 192, 192);
            toolEditPaste.ImageTransparentColor = Color.FromArgb(192, 192, 192);
            toolEditFind.ImageTransparentColor = Color.FromArgb(192, 192, 192);

            toolMemoriesRead.ImageTransparentColor = Color.FromArgb(236, 233, 216);
            toolMemoriesWrite.ImageTransparentColor = Color.FromArgb(236, 233, 216);

            toolWindowLanguage.ImageTransparentColor = Color.FromArgb(192, 192, 192);
            toolMemoriesPort.ImageTransparentColor = Color.FromArgb(192, 192, 192);
        }

        private void timerSetup_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first, so the child window opens only once, on the first
            // tick after the form starts running.
            timerSetup.Enabled = false;
            ShowSetup();
        }

        private void menuFileNew_Click(object sender, EventArgs e)
        {
            NewFile();
        }

        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void menuFileSave_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void menuFileSaveAs_Click(object sender, EventArgs e)
        {
            ShowSave();
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            // The flag is set before closing, the same way WndProc sets it for the title-bar close
            // button, so both exit paths leave ShareData.ExitApp true.
            ShareData.ExitApp = true;
            this.Close();
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)                        //重写WndProc
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_CLOSE = 0xF060;
            // Only a system command whose wParam equals SC_CLOSE exactly sets the flag. The
            // message is then always passed on, so the window still closes.
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE)                               //截取关闭窗口消息(鼠标点右上角关闭)
            {
                ShareData.ExitApp = true;
            }

            base.WndProc(ref m);
        }

        private void toolFileNew_Click(object sender, EventArgs e)
        {
            NewFile();
        }

        private void toolFileOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void toolFileSave_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void toolWindowLanguage_Click(object sender, EventArgs e)
        {
            SettingLanguage();
        }

        private void toolMemoriesPort_Click(object sender, EventArgs e)
        {
            SetComm();
        }

        private void readThread_Info(object sender, InfoEventArgs e)
        {
            // Read and write events both go to DisplayInfo. The only difference is which worker
            // fired them.
            DisplayInfo(e.Info, e.InfoType, e.Completed);
        }

        private void readThread_Progress(object sender, ProgressEventArgs e)
        {
            ShowProgress(e.Progress);
        }

        private void writeThread_Info(object sender, InfoEventArgs e)
        {
            DisplayInfo(e.Info, e.InfoType, e.Completed);
        }

        private void writeThread_Progress(object sender, ProgressEventArgs e)
        {
            ShowProgress(e.Progress);
        }

        private void toolMemoriesRead_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        private void menuMemoriesRead_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        private void FormMain_Resize(object sender, EventArgs e)
        {
            // Keeps the progress bar 30 pixels narrower than the whole form, at a fixed height of
            // 16.
            toolStripProgressBar.Size = new Size(this.Size.Width - 30, 16);
        }

        private void toolMemoriesWrite_Click(object sender, EventArgs e)
        {
            WriteData();
        }

        private void menuMemoriesWrite_Click(object sender, EventArgs e)
        {
            WriteData();
        }

        private void menuEditClear_Click(object sender, EventArgs e)
        {
            // The Edit commands forward to the child. CopyRow(true) is used for Cut and
            // CopyRow(false) for Copy.
            if (formSetup != null)
            {
                formSetup.ClearValue();
            }
        }

        private void toolEditCopy_Click(object sender, EventArgs e)
        {
            if (formSetup != null)
            {
                formSetup.CopyRow(false);
            }
        }

        private void toolEditPaste_Click(object sender, EventArgs e)
        {
            if (formSetup != null)
            {
                formSetup.PasteRow();
            }
        }

        private void menuEditCopy_Click(object sender, EventArgs e)
        {
            if (formSetup != null)
            {
                formSetup.CopyRow(false);
            }
        }

        private void menuEditPaste_Click(object sender, EventArgs e)
        {
            if (formSetup != null)
            {
                formSetup.PasteRow();
            }
        }

        private void menuViewStatusBar_CheckedChanged(object sender, EventArgs e)
        {
            // CheckOnClick flips the check on each click, and this mirrors the check into the
            // status strip's visibility.
            statusStrip.Visible = menuViewStatusBar.Checked;
        }

        private void menuEditCut_Click(object sender, EventArgs e)
        {
            if (formSetup != null)
            {
                formSetup.CopyRow(true);
            }
        }

        private void toolEditCut_Click(object sender, EventArgs e)
        {
            if (formSetup != null)
            {
                formSetup.CopyRow(true);
            }
        }

        private void menuModelInformation_Click(object sender, EventArgs e)
        {
            FormModel formModel = new FormModel();

            // The dialog edits a copy of the first 16 entries of FreqList. They are copied back
            // only on OK, so Cancel discards the edits. Both arrays need at least 16 elements, or
            // Array.Copy throws.
            Array.Copy(ShareData.FreqList, 0, formModel.aryFrequency, 0, 16);
            if (formModel.ShowDialog() == DialogResult.OK)
            {
                Array.Copy(formModel.aryFrequency, 0, ShareData.FreqList, 0, 16);
            }
        }

        private void menuWindowFormat_Click(object sender, EventArgs e)
        {
            FormFormat formFormat = new FormFormat();
            if (formFormat.ShowDialog() == DialogResult.OK)
            {
                // Captions, title and child are refreshed only when the chosen format differs from
                // the current one, so OK with no change does nothing.
                if (ShareData.NumFormat != formFormat.NumFormat)
                {
                    ShareData.NumFormat = formFormat.NumFormat;
                    LoadLanguage();
                    ShowTitle();
                    ChildLanguage();
                }
            }
        }


        #endregion
    }
}
