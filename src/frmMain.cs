/*
 * Runs the main window of a tool that talks to a detector over a serial port. It first probes bus
 * addresses 1–30 with raw one-byte messages, then polls one chosen address through ComPort,
 * turning each status frame into labels, a scrolling level graph and journal entries. Replies
 * reach Read_Completed through ComPort's ReadCompleted event and are applied inside
 * ControlHelper.InvokeEx, where the code in byte 2 picks the update. While an edit checkbox is
 * ticked, incoming frames leave that setting's control alone, so Send_Cmd_buff sends the user's
 * value. AddLog feeds both the on-screen journal and a CSV archive opened at load.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Text;
using System.IO.Ports;
using System.IO;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Media;

namespace GradTuner
{
    /// <summary>
    /// Holds the shared session state: the open ComPort, the latched device type, the previous
    /// alarm flag and the journal counter. The Stop and Monitor buttons reset or suspend this
    /// state.
    /// </summary>
    public class frmMain : Form
    {
        #region frmMain:
       
        /// <summary>
        /// Created once and reused, so every Monitor session opens the same dialog instance with
        /// the shared cPort handed to it.
        /// </summary>
        private frmMonitor frmAlrmMntr = new frmMonitor();

        //Файла для записи journal
        private StreamWriter History;
        //С помощью она установим DoubleBuffered
        private PropertyInfo PropertyInfo;

        //Для графика
        private Graphics gGraph;
        /// <summary>
        /// Off-screen canvas the same size as pbGraph (400×176); DrawGraph renders into it and
        /// pbGraph only displays it.
        /// </summary>
        private Bitmap iGraph = new Bitmap(400, 176);
        /// <summary>
        /// 80 points because the 400-pixel width is sampled every 5 pixels (wGraph / 5).
        /// </summary>
        private Point[] pGraph = new Point[80];
        /// <summary>
        /// Rolling sample buffer: odd slots hold received values, even slots hold midpoints between
        /// them.
        /// </summary>
        private byte[] bGraph = new byte[80];
        /// <summary>
        /// shiftV is added to every sample before scaling, which lifts the curve about 5 pixels
        /// above the bottom edge.
        /// </summary>
        private int hGraph, wGraph, marginV = 0, shiftV = 7;
        /// <summary>
        /// Value range of one sample byte, 0–255, used to derive the vertical scale V.
        /// </summary>
        private long maxV = 0xFF, minV = 0;
        /// <summary>
        /// Pixels per sample unit: 176 / (255 - 0 + 0) ≈ 0.69, so a sample of 255 spans the full
        /// height.
        /// </summary>
        private float V;

        // COM порт
        private ComPort cPort;

        /// <summary>
        /// Loaded once at startup and replayed by AddLog for each red entry when sound is enabled.
        /// </summary>
        private SoundPlayer Sound;

        /// <summary>
        /// Alarm flag from the previous state frame, used to log an alarm only when it begins.
        /// </summary>
        private bool fAlert;
        /// <summary>
        /// Cleared by cmdStop, so the first frame of each session updates the connection status
        /// text.
        /// </summary>
        private bool fFirstStart;

        /// <summary>
        /// 0 means not yet detected; ChangeTypeDevice sets it once per session and cmdStop resets
        /// it.
        /// </summary>
        private int TypeDevice = 0;

        /// <summary>
        /// Типы синхронизации извещателя
        /// </summary>
        private String[] sSyncType = { "", "Литера 1", "Литера 2", "Провод"};

        /// <summary>
        /// Sequence number shared by the on-screen journal and the archive file; cmdLogClear resets
        /// it to 1.
        /// </summary>
        private int numMess = 1;

        #endregion

        public frmMain()
        {
            InitializeComponent();
        }

        #region Обработчики событий
        /// <summary>
        /// Событие происходит при загрузке главной формы
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            #region инициализация графики
            // pbGraph shows this bitmap, and DrawGraph reassigns it after each redraw.
            gGraph = Graphics.FromImage(iGraph);
            wGraph = iGraph.Width;
            hGraph = iGraph.Height;
            pbGraph.Image = iGraph;
            // Замещающий множитель
            V = (float)hGraph / (maxV - minV + marginV);
            // DoubleBuffered is protected on Control, so it is set through reflection with
            // NonPublic binding to cut flicker when the graph is redrawn on every frame.
            PropertyInfo = pbGraph.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            PropertyInfo.SetValue(pbGraph, true, null);
            // Bilinear interpolation and anti-aliasing give the polyline smooth edges at this
            // small size.
            gGraph.InterpolationMode = InterpolationMode.HighQualityBilinear;
            gGraph.SmoothingMode = SmoothingMode.HighQuality;
            #endregion
            // Handlers are attached before any port is opened, so the first frame after Start
            // already reaches Read_Completed.
            cPort = new ComPort();
            cPort.ReadCompleted += Read_Completed;
            cPort.ErrorDataReceived += Error_Data_Received;
            cPort.ConnectionFailure += Connection_Failure;
            // Fills the port list with the ports present now and selects the first one, if any.
            cmdRefreshCOM.PerformClick();
            // numPer only accepts 25–500, so the timer's interval must fall in that range or this
            // assignment throws.
            numPer.Value = (int)cPort.tmrDataSend.Interval;
            
            Sound = new SoundPlayer();
            Sound.Stream = GradTuner.Properties.Resources.alert;
            // Loads the embedded sound now, so Play does not have to load it when an alarm
            // arrives.
            Sound.Load();

            lblNowTime.Text = DateTime.Now.ToString("HH:mm:ss");

            //Создание файла для записи истории и запись в него заголовков ярлыков файла
            string path = Application.StartupPath + "\\Архив\\";
            // The archive folder sits under the program's startup directory and is created on
            // first run.
            DirectoryInfo dirInfo = new System.IO.DirectoryInfo(path);
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }
            // Each start creates a new archive named by date and time. It is written with code
            // page 1251, so Cyrillic text is one byte per character, and the writer stays open
            // until the form closes.
            History = new StreamWriter(path + "\\Архив_" + System.DateTime.Now.ToString("dd.MM.yyy") + "_" + System.DateTime.Now.ToString("HH.mm.ss") + ".csv", false, System.Text.Encoding.GetEncoding(1251));
            String sLog = "№;Дата и время;Событие;\n";
            // The header string ends with "\n" and WriteLine adds another line break, so an empty
            // line follows the header row.
            History.WriteLine(sLog);
             
            //Буфер сбора списка используемых устройств
            if (cmbAddr.Items.Count > 0)
                cmbAddr.SelectedIndex = 0;
        }
        /// <summary>
        /// Событие приема с COM порта
        /// </summary>
        private void Read_Completed(byte[] buff)
        {
            // Every UI change for a frame runs inside this delegate, because the event is raised
            // by ComPort, not by the form.
            ControlHelper.InvokeEx(this, () =>
            {
                // Only the first frame after each Start changes the status text; cmdStop clears
                // the flag again.
                if (!fFirstStart)
                {
                    lblStatusCOM.Text = "Cвязь с извещателем установлена";
                    lblStatusCOM.ForeColor = Color.Blue;
                    fFirstStart = true;
                }

                // Byte 2 is the reply code. Codes not listed only refresh the RX/TX/ERR counters
                // at the end.
                switch (buff[2])
                {
                    // Подтверждение ДК
                    case 18:
                        {
                            AddLog("Выполнен ДК", Color.Black);
                        }
                        break;

                    // Состояние извещателя
                    case 19:
                        {
                            // In a state frame (code 19), bytes 3–11 carry address, sensitivity,
                            // counter, sync type, inverted check voltage, alarm flag, graph
                            // sample, average level and device type. The average level is shown
                            // divided by 51, so 102 shows as 2.00.
                            ChangeTypeDevice(buff[11]);
                            // Получение адреса извещателя
                            if (!chEditNewAddr.Checked)
                                numNewAddr.Value = buff[3];
                            // Получение чувствительности извещателя
                            if (!chEditSens.Checked)
                            {
                                // The device must report 1–4 here, the range numSens accepts;
                                // while chEditSens is ticked, this and the threshold labels are
                                // skipped.
                                numSens.Value = buff[4];
                                for (int i = 1; i < 5; i++)
                                {
                                    // The search recurses into child containers because the lSens
                                    // labels sit inside groupBox2; only the label matching the
                                    // current sensitivity stays visible.
                                    Label lbl = Controls.Find("lSens" + i, true).SingleOrDefault() as Label;
                                    lbl.Visible = (i == numSens.Value);
                                }
                             }
                        
                            // Синхронизация извещателя
                            lblSyncType.Text = sSyncType[buff[6]];

                            // Получение состояния извещателя
                            if (buff[8] == 0)
                            {
                                // Byte 8 equal to zero means normal with the relay closed; any
                                // other value means alarm with the relay open.
                                lblRele.Text = "ЗАМКНУТО";
                                lblStatus.Text = "НОРМА";
                                lblStatus.BackColor = Color.Empty ;

                            }
                            else
                            {
                                lblRele.Text = "РАЗОМКНУТО";
                                lblStatus.Text = "ТРЕВОГА";
                                lblStatus.BackColor = Color.LightCoral;
                                // fAlert still holds the previous frame's flag here, so the alarm
                                // is logged only on a rise. For example, frames 0,1,1,0,1 log it
                                // twice.
                                if (!fAlert) AddLog("Тревога", Color.Red);
                            }
                            // Any nonzero byte converts to true.
                            fAlert = Convert.ToBoolean(buff[8]);

                            // Чередование графиков
                            DrawGraph(buff[9], (byte)numSens.Value);

                            // Вычисление контрольного напряжения
                            if (TypeDevice != 1)
                            {
                                // Byte 7 is inverted and scaled to 0–5 V. For example, 0 gives
                                // 5.00, 200 gives 55/51 ≈ 1.08 and 255 gives 0.00.
                                float fCheckVolt = (255 - buff[7]) / 51f;
                                txtCheckVolt.Text = fCheckVolt.ToString("n2");
                                // Both warning labels appear only below 1.3 V.
                                LStsUst.Visible = fCheckVolt < 1.3;
                                lblCheckVolt.Visible = fCheckVolt < 1.3;
                                // Between 1.05 and 1.3 V the signal is marked weak in orange; at
                                // 1.05 V or less it is marked absent in red.
                                if (fCheckVolt < 1.3 && fCheckVolt > 1.05)
                                {
                                    lblCheckVolt.ForeColor = Color.DarkOrange; 
                                    lblCheckVolt.Text = "слабый";
                                }
                                else
                                {
                                    // Also reached at 1.3 V and above, but the labels are hidden
                                    // then.
                                    lblCheckVolt.ForeColor = Color.Red;
                                    lblCheckVolt.Text = "отсутствует";
                                }
                            }
                            // Получение счетчика
                            if (!chEditCount.Checked)
                                numCount.Value = buff[5];
                            
                            // Получение среднего уровня
                            txtMidLevel.Text = (buff[10] / 51f).ToString("n2");
                        }
                        break;

                    // Подтверждение Чувствительность установлена на...
                    case 21:
                        {
                            // Logs the value currently in numSens, not a value taken from the
                            // reply.
                            AddLog("Установлена чувствительность: " + numSens.Value, Color.Black);
                        }
                        break;

                    // Подтверждение Адрес установлено на...
                    case 22:
                        {
                            AddLog("Изменен адрес извещателя", Color.Black);
                        }
                        break;

                    // Подтверждение Счетчик установлен
                    case 23:
                        {
                            AddLog("Изменен счетчик", Color.Black);

                        }
                        break;

                }

                // Изменение кол-ва RX-TX-ERRORS 
                slblRX.Text = cPort.RxBytes.ToString();
                // Counters are refreshed after every frame, whatever its code.
                slblTX.Text = cPort.TxBytes.ToString();
                slblERR.Text = cPort.NumberOfError.ToString();
            });
        }
        /// <summary>
        /// Преобразует устройства, определеяет тип
        /// </summary>
        private void ChangeTypeDevice(int type)
        {
            // Detection runs only while TypeDevice is 0, so the first frame of a session fixes the
            // type until cmdStop. An unknown code is stored too and cannot be replaced later,
            // while a reported 0 leaves detection open for the next frame.
            if (TypeDevice == 0)
            {
                if (type == 1)
                {
                    // Type 1 has no check voltage to show (Read_Completed skips it) but has an
                    // editable counter.
                    lTypeDevice.Text = "Однопозиционный";
                    txtCheckVolt.Enabled = false;
                    lUst.Enabled = false;
                    chEditCount.Enabled = true;
                    lCount.Enabled = true;
                }
                else
                    if (type == 2)
                    {
                        // Type 2 shows the check voltage and disables counter editing.
                        lTypeDevice.Text = "Двухпозиционный";
                        txtCheckVolt.Enabled = true;
                        lUst.Enabled = true;
                        chEditCount.Enabled = false;
                        lCount.Enabled = false;
                    }
                    else
                        lTypeDevice.Text = "Неизвестный";
                
          
                TypeDevice = type;
            }
        }
        /// <summary>
        /// Appends one sample to the 80-point buffer, clears the bitmap, draws the red threshold
        /// for the given sensitivity and then the blue level curve.
        /// </summary>
        private void DrawGraph(byte value, byte sens)
        {
            // Сдвиг графика
            bGraph[0] = bGraph[1];
            int i;
            // For i = 1, 3, …, 77, each odd slot takes the value two slots to its right, and the
            // even slot between them takes the average of the old pair. The curve moves 10 pixels
            // left per sample, with interpolated points in between.
            for (i = 1; i < (wGraph / 5 - 2); i += 2)
            {
                bGraph[i + 1] = (byte)((bGraph[i] + bGraph[i + 2]) / 2);
                bGraph[i] = bGraph[i + 2];
            }
            // The newest sample goes in slot 79, the rightmost point at x = 395.
            bGraph[wGraph / 5 - 1] = value;

            // Clearing to transparent lets pbGraph's white background show through.
            gGraph.Clear(Color.Transparent);

            // Рисование линии
            int lY = 0;
            switch (sens)
            {
                // Thresholds are in sample units, inverted to screen y. Sensitivity 1 gives 176 −
                // 0.69×150 ≈ 72, and sensitivity 4 gives 176 − 0.69×50 ≈ 141. Any other value
                // leaves lY at 0, the top edge.
                case 1: lY = (int)(hGraph - V * 150);
                    break;
                case 2: lY = (int)(hGraph - V * 100);
                    break;
                case 3: lY = (int)(hGraph - V * 70);
                    break;
                case 4: lY = (int)(hGraph - V * 50);
                    break;

            }
            
            gGraph.DrawLine(Pens.Red, 0, lY, wGraph, lY);

            for (i = 0; i < wGraph / 5; i++)
            {
                // x advances 5 pixels per slot. y is inverted so larger samples sit higher: a
                // sample of 100 gives 176 − 0.69×107 ≈ 102.
                pGraph[i] = new Point(i * 5, (int)(hGraph - V * (bGraph[i] + shiftV)));
            }

            gGraph.DrawLines(Pens.Blue, pGraph);
            // Reassigning the bitmap hands the new drawing to the picture box.
            pbGraph.Image = iGraph;
        }
        /// <summary>
        /// Событие ошибки обработки входящих данных
        /// </summary>
        private void Error_Data_Received(string err)
        {
            // Errors reported by ComPort are received here but change nothing on screen.
            ControlHelper.InvokeEx(this, () =>
            {
                

            });
        }
        /// <summary>
        /// Событие ошибки соединения с СОМ-портом
        /// </summary>
        private void Connection_Failure(string error)
        {
            ControlHelper.InvokeEx(this, () =>
            {
                // The failure is logged in red, so it also plays the alarm sound when sound is
                // enabled.
                AddLog("Нет связи с извещателем!", Color.Red);
                lblStatusCOM.Text = "Нет связи с извещателем!";
                lblStatusCOM.ForeColor = Color.Red;
                // Runs the same teardown as the Stop button before showing the modal message box.
                cmdStop.PerformClick();
                MessageBox.Show("   Не удалось установить связь с извещателем!\n", "Ошибка соединения", MessageBoxButtons.OK, MessageBoxIcon.Error);
            });

        }
        #endregion

        #region Рабочие процедуры        
        /// <summary>
        /// Проверка четности адреса
        /// </summary>
        private bool CheckAddr(byte b)
        {
            // Counts the set bits in b and returns true when the count is even. For example, 3
            // (two bits) gives true and 1 (one bit) gives false.
            int k = 0;
            for (int i = 0; i < 8; i++)
            {
                if (((b >> i) % 2) == 1)
                    k = k + 1;
            }
            return (k % 2) == 0;
        }

        #endregion

        #region События кнопок
        /// <summary>
        /// Подключение контроллера к COM порту
        /// </summary>
        private void cmdStart_Click(object sender, EventArgs e)
        {
            // A port must be chosen first; the search below also depends on it.
            if (cmbSelCom.Text == "")
            {
                MessageBox.Show("   Выберите COM порт!", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!cPort.IsOpen)
            {
                try
                {
                    if (cPort.IsOpen) cPort.Close();
                    // Without at least one address there is nothing to poll. The user is offered a
                    // search, and Start ends either way, so it must be pressed again afterwards.
                    if (cmbAddr.Items.Count == 0)
                    {
                        var fSearch =MessageBox.Show("    Устройтва не обнаружены! Выполнить поиск?", "Ошибка подключения", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                       if (fSearch == System.Windows.Forms.DialogResult.Yes) cmdSearchDevices.PerformClick();
                        return;
                    }
                    // Items are either the preset string "1" or integers added by the search;
                    // Convert.ToByte accepts both as text.
                    cPort.AddrDev = Convert.ToByte(cmbAddr.Text);
                    // Controls are toggled only after Open succeeds, so a failed open leaves the
                    // form in its stopped layout.
                    cPort.Open(cmbSelCom.Text);
                    cmdStop.Enabled = true;
                    cmdMonitor.Enabled = true;
                    cmdStart.Enabled = false;
                    cmdSearchDevices.Enabled = false;
                    cmbSelCom.Enabled = false;
                    cmbAddr.Enabled = false;
                    // Polling starts only once the port is open and the address is set.
                    cPort.tmrDataSend.Enabled = true;
                    AddLog("Запуск.    " + cPort.PortName + ".    Адрес: "+ cPort.AddrDev, Color.Blue);
                    lblStatusCOM.Text = "Установка связи с извещателем...";
                    lblStatusCOM.ForeColor = Color.Black;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Closes the port after any failure in this block, so the next Start attempt
                    // begins from a closed port.
                    cPort.Close();
                }

            }
        }

        /// <summary>
        /// Процедура добавления записи в журнал событий
        /// </summary>
        /// <param name="_event">Описание события</param>
        /// <param name="_color">Цвет сообщения</param>
        private void AddLog(string _event, System.Drawing.Color _color)
        {
            int hist;
            string sLog = "";

            // BeginUpdate/EndUpdate group the insert and its subitems into one repaint.
            ListLog.BeginUpdate();
            // Red marks alarms and connection loss; only these play the sound, and only while the
            // sound box is ticked.
            if ((_color == Color.Red) && chSound.Checked)
                Sound.Play();

            // New entries go to the top, so index 0 is always the newest entry.
            ListLog.Items.Insert(0, numMess.ToString()).ForeColor = _color;
            ListLog.Items[0].SubItems.Add(DateTime.Now.ToString());
            ListLog.Items[0].SubItems.Add(_event);
            ListLog.EndUpdate();
            hist = ListLog.Items.Count;
            // Each call adds one row and removes at most one, so the list stays at 1000 rows or
            // fewer by dropping the oldest.
            if (hist > 1000)
                ListLog.Items[hist - 1].Remove();

            ////Запись в файл журнал
            sLog = sLog + (numMess++) + ";";
            // The number written in the previous statement matches the one shown in the list, and
            // its post-increment prepares the next entry.
            sLog = sLog + ListLog.Items[0].SubItems[1].Text + ";";
            sLog = sLog + ListLog.Items[0].SubItems[2].Text + ";";
            History.WriteLine(sLog);
            // Flushing after every entry keeps the archive file complete up to the latest event.
            History.Flush();
        }
        /// <summary>
        /// Обновить COM порты в выпадающем списке
        /// </summary>
        private void cmdRefreshCOM_Click(object sender, EventArgs e)
        {
            // Lists the serial ports present when clicked; the selection resets to the first port.
            string[] strPortNames = SerialPort.GetPortNames();
            cmbSelCom.Items.Clear();
            cmbSelCom.Items.AddRange(strPortNames);
            if (cmbSelCom.Items.Count > 0)
                cmbSelCom.SelectedIndex = 0;      
        }
        /// <summary>
        /// Отключение от com-порта
        /// </summary>
        private void cmdStop_Click(object sender, EventArgs e)
        {
            // Both timers are stopped before closing, so nothing tries to send on a port that is
            // closing.
            cPort.tmrDataSend.Enabled = false;
            cPort.tmrConnection.Enabled = false;
            if (cPort.IsOpen)
            {
                // The close runs on its own thread, so the status text and button states change
                // without waiting for it to finish.
                CloseSerial();
                lblStatusCOM.Text = "Связь с извещателем остановлена";
                lblStatusCOM.ForeColor = Color.Black;
            }
            // Resetting these makes the next session announce its first frame again and detect the
            // device type again.
            fFirstStart = false;
            TypeDevice = 0;
            cmdStart.Enabled = true;
            cmdSearchDevices.Enabled = true;
            cmbSelCom.Enabled = true;
            cmbAddr.Enabled = true;
            cmdMonitor.Enabled = false;
            cmdStop.Enabled = false;
            AddLog("Стоп", Color.Blue);
        }
        /// <summary>
        /// Закрыть COM-порт
        /// </summary>
        private void CloseSerial()
        {
            if (cPort.IsOpen)
            {
                // Any error while closing is shown from that worker thread rather than thrown to
                // the form.
                new Thread(() =>
                {
                    try
                    {
                        cPort.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }).Start();

            }
        }
        /// <summary>
        /// Очистка журнала событий
        /// </summary>
        private void cmdLogClear_Click(object sender, EventArgs e)
        {
            // Only the on-screen list is cleared; the archive file keeps its rows, so numbering in
            // it restarts at 1 within the same file.
            ListLog.Items.Clear();
            numMess = 1;
            AddLog("Очистка журнала", Color.Blue);
        }
        /// <summary>
        /// Выполнить дистанционный контроль
        /// </summary>
        private void cmdSendDK_Click(object sender, EventArgs e)
        {
            // Command 2 with a zero argument; its confirmation is logged by case 18 in
            // Read_Completed.
            cPort.Send_Cmd_buff(2, 0x00);
        }

        /// <summary>
        /// Включить/выключить редактирование чувствительности
        /// </summary>
        private void chEditSens_CheckedChanged(object sender, EventArgs e)
        {
            // While ticked, incoming frames stop overwriting numSens, so the user's value is not
            // replaced before it is sent.
            cmdAppSens.Enabled = chEditSens.Checked;
            numSens.Enabled = chEditSens.Checked;
        }

        private void numSens_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Применить значение чувствительности извещателя
        /// </summary>
        private void cmdAppSens_Click(object sender, EventArgs e)
        {
            // Command 5 carries the chosen sensitivity; unticking the box afterwards lets frames
            // update the field again.
            cPort.Send_Cmd_buff(5, (byte)numSens.Value);
            chEditSens.Checked = false;
        }

        /// <summary>
        /// Включить/выключить редактирование адреса извещателя
        /// </summary>
        private void chEditNewAddr_CheckedChanged(object sender, EventArgs e)
        {
            // Same editing lock as for sensitivity, applied to the address field.
            cmdAppAddr.Enabled = chEditNewAddr.Checked;
            numNewAddr.Enabled = chEditNewAddr.Checked;

        }

        /// <summary>
        /// Изменить период запроса состояния
        /// </summary>
        private void cmdPer_Click(object sender, EventArgs e)
        {
            // cmdPer and numPer are created hidden, so this runs only if they are made visible.
            cPort.SetPeriod((int)numPer.Value);
        }


        private void tmrNowTime_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms from tmrNowTime to update the clock in the status bar.
            lblNowTime.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        private void cmdLogSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Сохранение журнала";
            saveFileDialog.Filter = "csv (*.csv)|*.csv";
            // The default name carries the current short date, and the filter limits the choice to
            // .csv.
            saveFileDialog.FileName = "Журнал событий (" + DateTime.Today.ToShortDateString() + ")";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                String sLog = "№;Дата и время;Событие;\n";
                // Rows follow list order, so the saved file lists the newest entry first.
                for (int i = 0; i < ListLog.Items.Count; i++)
                {
                    sLog = sLog + ListLog.Items[i].SubItems[0].Text + ";";
                    sLog = sLog + ListLog.Items[i].SubItems[1].Text + ";";
                    sLog = sLog + ListLog.Items[i].SubItems[2].Text + ";\n";
                }
                // Written in code page 1251 like the archive, so both files read the same way.
                StreamWriter fFile = new StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.GetEncoding(1251));
                fFile.WriteLine(sLog);
                fFile.Close();
                fFile.Dispose();
                MessageBox.Show("   Журнал успешно сохранен.", "Сохранение журнала", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Polling stops first, then the thread waits 200 ms before the archive writer is
            // closed.
            cPort.tmrDataSend.Enabled = false;
            Thread.Sleep(200);
            History.Close();
        }

        private void cmdSearchDevices_Click(object sender, EventArgs e)
        {
            // The search opens its own SerialPort on the selected port name, so a port must be
            // chosen.
            if (cmbSelCom.Text == "")
            {
                MessageBox.Show("Выберите COM порт для связи с устройствами", "Ошибка связи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            SerialPort pSearch = new SerialPort();
            
            pSearch.PortName = cmbSelCom.Text;
            // The probe port uses 9600 baud and otherwise SerialPort's defaults.
            pSearch.BaudRate = 9600;
            byte[] mark = new byte[1];
            byte at;

            // The polling port is closed first, so the probe can open the same port itself.
            if (cPort.IsOpen) cPort.Close();

            // Earlier results are dropped, and the list is rebuilt only from devices that answer
            // now.
            cmbAddr.Items.Clear();
            pSearch.Open();
            frmFindDevice frmFD = new frmFindDevice();
            
            frmFD.Show();
            try
            {
                // Each address 1–30 is probed once with a 150 ms wait, so a full scan takes at
                // least 4.5 s.
                for (byte i = 1; i < 31; i++)
                {
                    frmFD.SetStatus(i);
                    // The high bits are chosen so the whole byte has even parity. Address 3 (even
                    // parity) becomes 160|3 = 163, with four set bits, and address 1 becomes 32|1
                    // = 33, with two.
                    at = (byte)(CheckAddr(i) ? 160 : 32);
                    mark[0] = (byte)(at | i);
                    pSearch.Write(mark, 0, 1);
                
                    // The loop waits until the probe byte has left the output buffer before the
                    // reply wait starts.
                    do { } while (pSearch.BytesToWrite > 0);
                    Thread.Sleep(150);
                    if (pSearch.BytesToRead > 0)
                    {
                        // Only the first byte of a reply is used; the rest is discarded so it
                        // cannot be taken for the next address's answer.
                        pSearch.Read(mark, 0, 1);
                        pSearch.DiscardInBuffer();
                        ControlHelper.InvokeEx(this, () =>
                        {
                            frmFD.SetStatus(i);

                            // The low five bits of the reply give the address. FindString returns
                            // −1 when no listed item's text begins with it, and only then is the
                            // address added.
                            if (cmbAddr.FindString((mark[0] & 31).ToString()) == -1)
                            {
                                cmbAddr.Items.Add(mark[0] & 31);
                            }

                        });
                    }
                

                }

                MessageBox.Show("Поиск завершен. Найдено устройств: " + cmbAddr.Items.Count + ".\n" +
                    "Адреса всех найденных устройств добавлены в список.", "Поиск устройств", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // The probe port and progress window are released even if the scan throws.
                pSearch.Dispose();
                frmFD.Dispose();
            }
            // The first found address becomes the selection, the one Start uses.
            if (cmbAddr.Items.Count > 0)
                cmbAddr.SelectedIndex = 0;
        }

        private void cmdAppAddr_Click(object sender, EventArgs e)
        {
            // Command 6 carries the new address; this logs the change right away, and case 22 logs
            // it again when the device confirms.
            cPort.Send_Cmd_buff(6, (byte)numNewAddr.Value);
            AddLog("Изменен адрес извещателя на: " + numNewAddr.Value, Color.Black);
            chEditNewAddr.Checked = false;
        }

        private void cmdMonitor_Click(object sender, EventArgs e)
        {
            DialogResult dResult = DialogResult.None;
            // Collects every listed address, so the monitor dialog can work with all of them, not
            // only the selected one.
            byte[] bAddr = new byte[cmbAddr.Items.Count];
            
            for (int i = 0; i < bAddr.Length; i++)
                bAddr[i] = Convert.ToByte(cmbAddr.Items[i]);

            
            // Polling stops, and the main handler is detached, so frames that arrive while the
            // dialog is open are not applied to this form.
            cPort.tmrDataSend.Enabled = false;
            cPort.tmrConnection.Enabled = false;
            cPort.ReadCompleted -= Read_Completed;
            // The dialog is handed the shared, already open cPort.
            frmAlrmMntr.SetAddr(bAddr);
            frmAlrmMntr.cPort = cPort;

            // ShowDialog blocks until the monitor closes, so the handler is reattached only after
            // that.
            dResult = frmAlrmMntr.ShowDialog();

            cPort.ReadCompleted += Read_Completed;
            if (dResult == DialogResult.OK)
            {
                // On OK, polling resumes with the address currently selected here, not with any
                // address the dialog may have set.
                cPort.AddrDev = Convert.ToByte(cmbAddr.Text);
                cPort.tmrDataSend.Enabled = true;
                cPort.tmrConnection.Enabled = true;

            }
            else
                cmdStop.PerformClick();


        }

        private void chEditCount_CheckedChanged(object sender, EventArgs e)
        {
            // Same editing lock as for sensitivity, applied to the counter; type 1 devices enable
            // this box.
            cmdAppCount.Enabled = chEditCount.Checked;
            numCount.Enabled = chEditCount.Checked;
        }

        private void cmdAppCount_Click(object sender, EventArgs e)
        {
            // Command 7 carries the counter value (1–7 in numCount); case 23 logs its
            // confirmation.
            cPort.Send_Cmd_buff(7, (byte)numCount.Value);
            chEditCount.Checked = false;
        }
        #endregion

        #region Генерация системы
        /// <summary>
        /// Disposes the designer's component container, which owns tmrNowTime, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for non-visual components; tmrNowTime is registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lTypeDevice;
        private System.Windows.Forms.Label lblSyncType;
        private System.Windows.Forms.Label lUst;
        private System.Windows.Forms.TextBox txtCheckVolt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chSound;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblRele;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numSens;
        private System.Windows.Forms.CheckBox chEditSens;
        private System.Windows.Forms.Button cmdAppSens;
        private System.Windows.Forms.Button cmdSendDK;
        private System.Windows.Forms.NumericUpDown numNewAddr;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button cmdAppAddr;
        private System.Windows.Forms.CheckBox chEditNewAddr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button cmdStart;
        private System.Windows.Forms.Button cmdRefreshCOM;
        private System.Windows.Forms.ComboBox cmbSelCom;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button cmdStop;
        private System.Windows.Forms.TextBox txtMidLevel;
        private System.Windows.Forms.Label lblCheckVolt;
        private System.Windows.Forms.ListView ListLog;
        private System.Windows.Forms.ColumnHeader colHistNumb;
        private System.Windows.Forms.ColumnHeader colHistDate;
        private System.Windows.Forms.ColumnHeader colHistEvent;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel tssl1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusCOM;
        private System.Windows.Forms.ToolStripStatusLabel tssl2;
        private System.Windows.Forms.ToolStripStatusLabel slblRX;
        private System.Windows.Forms.ToolStripStatusLabel tssl3;
        private System.Windows.Forms.ToolStripStatusLabel slblTX;
        private System.Windows.Forms.ToolStripStatusLabel tssl4;
        private System.Windows.Forms.ToolStripStatusLabel slblERR;
        private System.Windows.Forms.PictureBox pbGraph;
        private System.Windows.Forms.NumericUpDown numPer;
        private System.Windows.Forms.Button cmdPer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer tmrNowTime;
        private System.Windows.Forms.Button cmdLogClear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gbLog;
        private System.Windows.Forms.Button cmdLogSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStripStatusLabel lblNowTime;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label lSens1;
        private System.Windows.Forms.Label lSens2;
        private System.Windows.Forms.Label lSens3;
        private System.Windows.Forms.Label lSens4;
        private System.Windows.Forms.Button cmdSearchDevices;
        private System.Windows.Forms.ComboBox cmbAddr;
        private System.Windows.Forms.CheckBox chEditCount;
        private System.Windows.Forms.Button cmdAppCount;
        private System.Windows.Forms.Label lCount;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.Label LStsUst;
        private System.Windows.Forms.Button cmdMonitor;

        /// <summary>
        /// Builds the layout. It fixes the ranges the handlers depend on: sensitivity 1–4, address
        /// 1–30, counter 1–7 and a hidden poll period of 25–500. It also preloads address "1" so
        /// Load can select it and sizes pbGraph to match the 400×176 bitmap.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lTypeDevice = new System.Windows.Forms.Label();
            this.lblSyncType = new System.Windows.Forms.Label();
            this.lUst = new System.Windows.Forms.Label();
            this.txtCheckVolt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chSound = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblRele = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numSens = new System.Windows.Forms.NumericUpDown();
            this.chEditSens = new System.Windows.Forms.CheckBox();
            this.cmdAppSens = new System.Windows.Forms.Button();
            this.cmdSendDK = new System.Windows.Forms.Button();
            this.numNewAddr = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdAppAddr = new System.Windows.Forms.Button();
            this.chEditNewAddr = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdStart = new System.Windows.Forms.Button();
            this.cmdRefreshCOM = new System.Windows.Forms.Button();
            this.cmbSelCom = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmdStop = new System.Windows.Forms.Button();
            this.txtMidLevel = new System.Windows.Forms.TextBox();
            this.lblCheckVolt = new System.Windows.Forms.Label();
            this.ListLog = new System.Windows.Forms.ListView();
            this.colHistNumb = new System.Windows.Forms.ColumnHeader();
            this.colHistDate = new System.Windows.Forms.ColumnHeader();
            this.colHistEvent = new System.Windows.Forms.ColumnHeader();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.tssl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusCOM = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblRX = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblTX = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblERR = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblNowTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbGraph = new System.Windows.Forms.PictureBox();
            this.numPer = new System.Windows.Forms.NumericUpDown();
            this.cmdPer = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.tmrNowTime = new System.Windows.Forms.Timer(this.components);
            this.cmdLogClear = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.cmdLogSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdSearchDevices = new System.Windows.Forms.Button();
            this.cmbAddr = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lSens2 = new System.Windows.Forms.Label();
            this.lSens3 = new System.Windows.Forms.Label();
            this.lSens4 = new System.Windows.Forms.Label();
            this.lSens1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdMonitor = new System.Windows.Forms.Button();
            this.LStsUst = new System.Windows.Forms.Label();
            this.chEditCount = new System.Windows.Forms.CheckBox();
            this.cmdAppCount = new System.Windows.Forms.Button();
            this.lCount = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numSens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNewAddr)).BeginInit();
            this.StatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPer)).BeginInit();
            this.gbLog.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Тип:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Синхронизация:";
            // 
            // lTypeDevice
            // 
            this.lTypeDevice.AutoSize = true;
            this.lTypeDevice.Location = new System.Drawing.Point(147, 25);
            this.lTypeDevice.Name = "lTypeDevice";
            this.lTypeDevice.Size = new System.Drawing.Size(10, 13);
            this.lTypeDevice.TabIndex = 3;
            this.lTypeDevice.Text = "-";
            // 
            // lblSyncType
            // 
            this.lblSyncType.AutoSize = true;
            this.lblSyncType.Location = new System.Drawing.Point(147, 53);
            this.lblSyncType.Name = "lblSyncType";
            this.lblSyncType.Size = new System.Drawing.Size(10, 13);
            this.lblSyncType.TabIndex = 4;
            this.lblSyncType.Text = "-";
            // 
            // lUst
            // 
            this.lUst.AutoSize = true;
            this.lUst.Location = new System.Drawing.Point(10, 85);
            this.lUst.Name = "lUst";
            this.lUst.Size = new System.Drawing.Size(134, 13);
            this.lUst.TabIndex = 5;
            this.lUst.Text = "Юстировка (контр. напр.)";
            // 
            // txtCheckVolt
            // 
            this.txtCheckVolt.BackColor = System.Drawing.Color.White;
            this.txtCheckVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtCheckVolt.Location = new System.Drawing.Point(150, 80);
            this.txtCheckVolt.Multiline = true;
            this.txtCheckVolt.Name = "txtCheckVolt";
            this.txtCheckVolt.ReadOnly = true;
            this.txtCheckVolt.Size = new System.Drawing.Size(86, 22);
            this.txtCheckVolt.TabIndex = 6;
            this.txtCheckVolt.TabStop = false;
            this.txtCheckVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Состояние:";
            // 
            // chSound
            // 
            this.chSound.AutoSize = true;
            this.chSound.Checked = true;
            this.chSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSound.Location = new System.Drawing.Point(429, 159);
            this.chSound.Name = "chSound";
            this.chSound.Size = new System.Drawing.Size(50, 17);
            this.chSound.TabIndex = 15;
            this.chSound.Text = "Звук";
            this.chSound.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Выходное реле:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Чувствительность";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(150, 115);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(86, 22);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "-";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRele
            // 
            this.lblRele.Location = new System.Drawing.Point(150, 152);
            this.lblRele.Name = "lblRele";
            this.lblRele.Size = new System.Drawing.Size(86, 22);
            this.lblRele.TabIndex = 12;
            this.lblRele.Text = "-";
            this.lblRele.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 323);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Средний уровень:";
            // 
            // numSens
            // 
            this.numSens.BackColor = System.Drawing.Color.White;
            this.numSens.Enabled = false;
            this.numSens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numSens.Location = new System.Drawing.Point(150, 194);
            this.numSens.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numSens.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSens.Name = "numSens";
            this.numSens.ReadOnly = true;
            this.numSens.Size = new System.Drawing.Size(100, 22);
            this.numSens.TabIndex = 8;
            this.numSens.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSens.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSens.ValueChanged += new System.EventHandler(this.numSens_ValueChanged);
            // 
            // chEditSens
            // 
            this.chEditSens.AutoSize = true;
            this.chEditSens.Location = new System.Drawing.Point(150, 222);
            this.chEditSens.Name = "chEditSens";
            this.chEditSens.Size = new System.Drawing.Size(77, 17);
            this.chEditSens.TabIndex = 7;
            this.chEditSens.Text = "Изменить";
            this.chEditSens.UseVisualStyleBackColor = true;
            this.chEditSens.CheckedChanged += new System.EventHandler(this.chEditSens_CheckedChanged);
            // 
            // cmdAppSens
            // 
            this.cmdAppSens.Enabled = false;
            this.cmdAppSens.Location = new System.Drawing.Point(256, 191);
            this.cmdAppSens.Name = "cmdAppSens";
            this.cmdAppSens.Size = new System.Drawing.Size(100, 27);
            this.cmdAppSens.TabIndex = 9;
            this.cmdAppSens.Text = "Применить";
            this.cmdAppSens.UseVisualStyleBackColor = true;
            this.cmdAppSens.Click += new System.EventHandler(this.cmdAppSens_Click);
            // 
            // cmdSendDK
            // 
            this.cmdSendDK.Location = new System.Drawing.Point(256, 150);
            this.cmdSendDK.Name = "cmdSendDK";
            this.cmdSendDK.Size = new System.Drawing.Size(100, 26);
            this.cmdSendDK.TabIndex = 13;
            this.cmdSendDK.Text = "Дист. контроль";
            this.cmdSendDK.UseVisualStyleBackColor = true;
            this.cmdSendDK.Click += new System.EventHandler(this.cmdSendDK_Click);
            // 
            // numNewAddr
            // 
            this.numNewAddr.Enabled = false;
            this.numNewAddr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numNewAddr.Location = new System.Drawing.Point(150, 360);
            this.numNewAddr.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numNewAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNewAddr.Name = "numNewAddr";
            this.numNewAddr.Size = new System.Drawing.Size(100, 22);
            this.numNewAddr.TabIndex = 11;
            this.numNewAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numNewAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Адрес извещателя:";
            // 
            // cmdAppAddr
            // 
            this.cmdAppAddr.Enabled = false;
            this.cmdAppAddr.Location = new System.Drawing.Point(256, 357);
            this.cmdAppAddr.Name = "cmdAppAddr";
            this.cmdAppAddr.Size = new System.Drawing.Size(100, 27);
            this.cmdAppAddr.TabIndex = 12;
            this.cmdAppAddr.Text = "Применить";
            this.cmdAppAddr.UseVisualStyleBackColor = true;
            this.cmdAppAddr.Click += new System.EventHandler(this.cmdAppAddr_Click);
            // 
            // chEditNewAddr
            // 
            this.chEditNewAddr.AutoSize = true;
            this.chEditNewAddr.Location = new System.Drawing.Point(150, 388);
            this.chEditNewAddr.Name = "chEditNewAddr";
            this.chEditNewAddr.Size = new System.Drawing.Size(77, 17);
            this.chEditNewAddr.TabIndex = 10;
            this.chEditNewAddr.Text = "Изменить";
            this.chEditNewAddr.UseVisualStyleBackColor = true;
            this.chEditNewAddr.CheckedChanged += new System.EventHandler(this.chEditNewAddr_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(326, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 13);
            this.label15.TabIndex = 132;
            this.label15.Text = "Связь с адресом:";
            // 
            // cmdStart
            // 
            this.cmdStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdStart.Location = new System.Drawing.Point(75, 52);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(75, 28);
            this.cmdStart.TabIndex = 3;
            this.cmdStart.Text = "СТАРТ";
            this.cmdStart.UseVisualStyleBackColor = true;
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // cmdRefreshCOM
            // 
            this.cmdRefreshCOM.Image = ((System.Drawing.Image)(resources.GetObject("cmdRefreshCOM.Image")));
            this.cmdRefreshCOM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdRefreshCOM.Location = new System.Drawing.Point(156, 25);
            this.cmdRefreshCOM.Name = "cmdRefreshCOM";
            this.cmdRefreshCOM.Size = new System.Drawing.Size(29, 21);
            this.cmdRefreshCOM.TabIndex = 1;
            this.cmdRefreshCOM.UseVisualStyleBackColor = true;
            this.cmdRefreshCOM.Click += new System.EventHandler(this.cmdRefreshCOM_Click);
            // 
            // cmbSelCom
            // 
            this.cmbSelCom.FormattingEnabled = true;
            this.cmbSelCom.Location = new System.Drawing.Point(75, 25);
            this.cmbSelCom.Name = "cmbSelCom";
            this.cmbSelCom.Size = new System.Drawing.Size(75, 21);
            this.cmbSelCom.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 128;
            this.label17.Text = "COM-порт";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 13);
            this.label18.TabIndex = 129;
            this.label18.Text = "Обмен";
            // 
            // cmdStop
            // 
            this.cmdStop.Enabled = false;
            this.cmdStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdStop.Location = new System.Drawing.Point(156, 52);
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.Size = new System.Drawing.Size(75, 28);
            this.cmdStop.TabIndex = 4;
            this.cmdStop.Text = "СТОП";
            this.cmdStop.UseVisualStyleBackColor = true;
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            // 
            // txtMidLevel
            // 
            this.txtMidLevel.BackColor = System.Drawing.Color.White;
            this.txtMidLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtMidLevel.Location = new System.Drawing.Point(150, 318);
            this.txtMidLevel.Multiline = true;
            this.txtMidLevel.Name = "txtMidLevel";
            this.txtMidLevel.ReadOnly = true;
            this.txtMidLevel.Size = new System.Drawing.Size(86, 22);
            this.txtMidLevel.TabIndex = 137;
            this.txtMidLevel.Text = "0";
            this.txtMidLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidLevel.WordWrap = false;
            // 
            // lblCheckVolt
            // 
            this.lblCheckVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCheckVolt.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblCheckVolt.Location = new System.Drawing.Point(244, 89);
            this.lblCheckVolt.Name = "lblCheckVolt";
            this.lblCheckVolt.Size = new System.Drawing.Size(117, 25);
            this.lblCheckVolt.TabIndex = 138;
            this.lblCheckVolt.Text = "слабый";
            this.lblCheckVolt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCheckVolt.Visible = false;
            // 
            // ListLog
            // 
            this.ListLog.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.ListLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHistNumb,
            this.colHistDate,
            this.colHistEvent});
            this.ListLog.GridLines = true;
            this.ListLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListLog.LabelWrap = false;
            this.ListLog.Location = new System.Drawing.Point(10, 23);
            this.ListLog.MultiSelect = false;
            this.ListLog.Name = "ListLog";
            this.ListLog.Size = new System.Drawing.Size(402, 157);
            this.ListLog.TabIndex = 139;
            this.ListLog.UseCompatibleStateImageBehavior = false;
            this.ListLog.View = System.Windows.Forms.View.Details;
            // 
            // colHistNumb
            // 
            this.colHistNumb.Text = "№";
            this.colHistNumb.Width = 35;
            // 
            // colHistDate
            // 
            this.colHistDate.Text = "Дата и время";
            this.colHistDate.Width = 120;
            // 
            // colHistEvent
            // 
            this.colHistEvent.Text = "Событие";
            this.colHistEvent.Width = 240;
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl1,
            this.lblStatusCOM,
            this.tssl2,
            this.slblRX,
            this.tssl3,
            this.slblTX,
            this.tssl4,
            this.slblERR,
            this.toolStripStatusLabel1,
            this.lblNowTime});
            this.StatusBar.Location = new System.Drawing.Point(0, 514);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.StatusBar.Size = new System.Drawing.Size(904, 30);
            this.StatusBar.SizingGrip = false;
            this.StatusBar.Stretch = false;
            this.StatusBar.TabIndex = 140;
            // 
            // tssl1
            // 
            this.tssl1.Name = "tssl1";
            this.tssl1.Size = new System.Drawing.Size(72, 25);
            this.tssl1.Text = "Состояние: ";
            // 
            // lblStatusCOM
            // 
            this.lblStatusCOM.AutoSize = false;
            this.lblStatusCOM.Name = "lblStatusCOM";
            this.lblStatusCOM.Size = new System.Drawing.Size(315, 25);
            this.lblStatusCOM.Text = "... ";
            this.lblStatusCOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl2
            // 
            this.tssl2.Name = "tssl2";
            this.tssl2.Size = new System.Drawing.Size(27, 25);
            this.tssl2.Text = "RX: ";
            // 
            // slblRX
            // 
            this.slblRX.AutoSize = false;
            this.slblRX.Name = "slblRX";
            this.slblRX.Size = new System.Drawing.Size(25, 25);
            this.slblRX.Text = "0";
            this.slblRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl3
            // 
            this.tssl3.Name = "tssl3";
            this.tssl3.Size = new System.Drawing.Size(27, 25);
            this.tssl3.Text = "TX: ";
            // 
            // slblTX
            // 
            this.slblTX.AutoSize = false;
            this.slblTX.Name = "slblTX";
            this.slblTX.Size = new System.Drawing.Size(25, 25);
            this.slblTX.Text = "0";
            this.slblTX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl4
            // 
            this.tssl4.Name = "tssl4";
            this.tssl4.Size = new System.Drawing.Size(33, 25);
            this.tssl4.Text = "ERR: ";
            // 
            // slblERR
            // 
            this.slblERR.Name = "slblERR";
            this.slblERR.Size = new System.Drawing.Size(13, 25);
            this.slblERR.Text = "0";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(278, 25);
            // 
            // lblNowTime
            // 
            this.lblNowTime.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNowTime.Name = "lblNowTime";
            this.lblNowTime.Size = new System.Drawing.Size(88, 25);
            this.lblNowTime.Text = "00:00:00";
            // 
            // pbGraph
            // 
            this.pbGraph.BackColor = System.Drawing.Color.White;
            this.pbGraph.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbGraph.Location = new System.Drawing.Point(12, 19);
            this.pbGraph.Name = "pbGraph";
            this.pbGraph.Size = new System.Drawing.Size(400, 176);
            this.pbGraph.TabIndex = 141;
            this.pbGraph.TabStop = false;
            // 
            // numPer
            // 
            this.numPer.BackColor = System.Drawing.Color.White;
            this.numPer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numPer.Location = new System.Drawing.Point(150, 429);
            this.numPer.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numPer.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numPer.Name = "numPer";
            this.numPer.Size = new System.Drawing.Size(100, 22);
            this.numPer.TabIndex = 142;
            this.numPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPer.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPer.Visible = false;
            // 
            // cmdPer
            // 
            this.cmdPer.Location = new System.Drawing.Point(256, 426);
            this.cmdPer.Name = "cmdPer";
            this.cmdPer.Size = new System.Drawing.Size(100, 27);
            this.cmdPer.TabIndex = 143;
            this.cmdPer.Text = "Применить";
            this.cmdPer.UseVisualStyleBackColor = true;
            this.cmdPer.Visible = false;
            this.cmdPer.Click += new System.EventHandler(this.cmdPer_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 435);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 144;
            this.label10.Text = "Период опроса:";
            this.label10.Visible = false;
            // 
            // tmrNowTime
            // 
            this.tmrNowTime.Enabled = true;
            this.tmrNowTime.Interval = 1000;
            this.tmrNowTime.Tick += new System.EventHandler(this.tmrNowTime_Tick);
            // 
            // cmdLogClear
            // 
            this.cmdLogClear.Location = new System.Drawing.Point(418, 23);
            this.cmdLogClear.Name = "cmdLogClear";
            this.cmdLogClear.Size = new System.Drawing.Size(77, 28);
            this.cmdLogClear.TabIndex = 14;
            this.cmdLogClear.Text = "Очистить";
            this.cmdLogClear.UseVisualStyleBackColor = true;
            this.cmdLogClear.Click += new System.EventHandler(this.cmdLogClear_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(418, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 145;
            this.label5.Text = "0 В";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(418, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 13);
            this.label11.TabIndex = 146;
            this.label11.Text = "5 В";
            // 
            // gbLog
            // 
            this.gbLog.Controls.Add(this.cmdLogSave);
            this.gbLog.Controls.Add(this.chSound);
            this.gbLog.Controls.Add(this.ListLog);
            this.gbLog.Controls.Add(this.cmdLogClear);
            this.gbLog.Location = new System.Drawing.Point(389, 318);
            this.gbLog.Name = "gbLog";
            this.gbLog.Size = new System.Drawing.Size(506, 191);
            this.gbLog.TabIndex = 148;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Журнал событий";
            // 
            // cmdLogSave
            // 
            this.cmdLogSave.Location = new System.Drawing.Point(418, 57);
            this.cmdLogSave.Name = "cmdLogSave";
            this.cmdLogSave.Size = new System.Drawing.Size(77, 28);
            this.cmdLogSave.TabIndex = 140;
            this.cmdLogSave.Text = "Сохранить";
            this.cmdLogSave.UseVisualStyleBackColor = true;
            this.cmdLogSave.Click += new System.EventHandler(this.cmdLogSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdSearchDevices);
            this.groupBox1.Controls.Add(this.cmbAddr);
            this.groupBox1.Controls.Add(this.cmdStart);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cmbSelCom);
            this.groupBox1.Controls.Add(this.cmdRefreshCOM);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cmdStop);
            this.groupBox1.Location = new System.Drawing.Point(389, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 88);
            this.groupBox1.TabIndex = 149;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры подключения:";
            // 
            // cmdSearchDevices
            // 
            this.cmdSearchDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSearchDevices.Location = new System.Drawing.Point(429, 52);
            this.cmdSearchDevices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSearchDevices.Name = "cmdSearchDevices";
            this.cmdSearchDevices.Size = new System.Drawing.Size(67, 28);
            this.cmdSearchDevices.TabIndex = 135;
            this.cmdSearchDevices.Text = "Поиск";
            this.cmdSearchDevices.UseVisualStyleBackColor = true;
            this.cmdSearchDevices.Click += new System.EventHandler(this.cmdSearchDevices_Click);
            // 
            // cmbAddr
            // 
            this.cmbAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddr.FormattingEnabled = true;
            this.cmbAddr.Items.AddRange(new object[] {
            "1"});
            this.cmbAddr.Location = new System.Drawing.Point(429, 25);
            this.cmbAddr.Name = "cmbAddr";
            this.cmbAddr.Size = new System.Drawing.Size(66, 21);
            this.cmbAddr.TabIndex = 133;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lSens2);
            this.groupBox2.Controls.Add(this.lSens3);
            this.groupBox2.Controls.Add(this.lSens4);
            this.groupBox2.Controls.Add(this.lSens1);
            this.groupBox2.Controls.Add(this.pbGraph);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(389, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(506, 206);
            this.groupBox2.TabIndex = 150;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "График:";
            // 
            // lSens2
            // 
            this.lSens2.AutoSize = true;
            this.lSens2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lSens2.ForeColor = System.Drawing.Color.Maroon;
            this.lSens2.Location = new System.Drawing.Point(418, 120);
            this.lSens2.Name = "lSens2";
            this.lSens2.Size = new System.Drawing.Size(54, 13);
            this.lSens2.TabIndex = 150;
            this.lSens2.Text = "Порог 2";
            this.lSens2.Visible = false;
            // 
            // lSens3
            // 
            this.lSens3.AutoSize = true;
            this.lSens3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lSens3.ForeColor = System.Drawing.Color.Maroon;
            this.lSens3.Location = new System.Drawing.Point(418, 143);
            this.lSens3.Name = "lSens3";
            this.lSens3.Size = new System.Drawing.Size(54, 13);
            this.lSens3.TabIndex = 149;
            this.lSens3.Text = "Порог 3";
            this.lSens3.Visible = false;
            // 
            // lSens4
            // 
            this.lSens4.AutoSize = true;
            this.lSens4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lSens4.ForeColor = System.Drawing.Color.Maroon;
            this.lSens4.Location = new System.Drawing.Point(418, 156);
            this.lSens4.Name = "lSens4";
            this.lSens4.Size = new System.Drawing.Size(54, 13);
            this.lSens4.TabIndex = 148;
            this.lSens4.Text = "Порог 4";
            this.lSens4.Visible = false;
            // 
            // lSens1
            // 
            this.lSens1.AutoSize = true;
            this.lSens1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lSens1.ForeColor = System.Drawing.Color.Maroon;
            this.lSens1.Location = new System.Drawing.Point(418, 84);
            this.lSens1.Name = "lSens1";
            this.lSens1.Size = new System.Drawing.Size(54, 13);
            this.lSens1.TabIndex = 147;
            this.lSens1.Text = "Порог 1";
            this.lSens1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmdMonitor);
            this.groupBox3.Controls.Add(this.lblCheckVolt);
            this.groupBox3.Controls.Add(this.LStsUst);
            this.groupBox3.Controls.Add(this.chEditCount);
            this.groupBox3.Controls.Add(this.cmdAppCount);
            this.groupBox3.Controls.Add(this.lCount);
            this.groupBox3.Controls.Add(this.numCount);
            this.groupBox3.Controls.Add(this.cmdPer);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.lTypeDevice);
            this.groupBox3.Controls.Add(this.lblSyncType);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.lUst);
            this.groupBox3.Controls.Add(this.txtCheckVolt);
            this.groupBox3.Controls.Add(this.numPer);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtMidLevel);
            this.groupBox3.Controls.Add(this.lblStatus);
            this.groupBox3.Controls.Add(this.chEditNewAddr);
            this.groupBox3.Controls.Add(this.lblRele);
            this.groupBox3.Controls.Add(this.cmdAppAddr);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.numSens);
            this.groupBox3.Controls.Add(this.numNewAddr);
            this.groupBox3.Controls.Add(this.chEditSens);
            this.groupBox3.Controls.Add(this.cmdSendDK);
            this.groupBox3.Controls.Add(this.cmdAppSens);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(371, 497);
            this.groupBox3.TabIndex = 152;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Параметры извещателя";
            // 
            // cmdMonitor
            // 
            this.cmdMonitor.Enabled = false;
            this.cmdMonitor.Location = new System.Drawing.Point(256, 459);
            this.cmdMonitor.Name = "cmdMonitor";
            this.cmdMonitor.Size = new System.Drawing.Size(100, 27);
            this.cmdMonitor.TabIndex = 150;
            this.cmdMonitor.Text = "Монитор";
            this.cmdMonitor.UseVisualStyleBackColor = true;
            this.cmdMonitor.Click += new System.EventHandler(this.cmdMonitor_Click);
            // 
            // LStsUst
            // 
            this.LStsUst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LStsUst.ForeColor = System.Drawing.Color.Black;
            this.LStsUst.Location = new System.Drawing.Point(244, 72);
            this.LStsUst.Name = "LStsUst";
            this.LStsUst.Size = new System.Drawing.Size(117, 22);
            this.LStsUst.TabIndex = 149;
            this.LStsUst.Text = "Сигнал от ПРД";
            this.LStsUst.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LStsUst.Visible = false;
            // 
            // chEditCount
            // 
            this.chEditCount.AutoSize = true;
            this.chEditCount.Location = new System.Drawing.Point(150, 283);
            this.chEditCount.Name = "chEditCount";
            this.chEditCount.Size = new System.Drawing.Size(77, 17);
            this.chEditCount.TabIndex = 145;
            this.chEditCount.Text = "Изменить";
            this.chEditCount.UseVisualStyleBackColor = true;
            this.chEditCount.CheckedChanged += new System.EventHandler(this.chEditCount_CheckedChanged);
            // 
            // cmdAppCount
            // 
            this.cmdAppCount.Enabled = false;
            this.cmdAppCount.Location = new System.Drawing.Point(256, 252);
            this.cmdAppCount.Name = "cmdAppCount";
            this.cmdAppCount.Size = new System.Drawing.Size(100, 27);
            this.cmdAppCount.TabIndex = 147;
            this.cmdAppCount.Text = "Применить";
            this.cmdAppCount.UseVisualStyleBackColor = true;
            this.cmdAppCount.Click += new System.EventHandler(this.cmdAppCount_Click);
            // 
            // lCount
            // 
            this.lCount.AutoSize = true;
            this.lCount.Location = new System.Drawing.Point(10, 259);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(50, 13);
            this.lCount.TabIndex = 148;
            this.lCount.Text = "Счетчик:";
            // 
            // numCount
            // 
            this.numCount.BackColor = System.Drawing.Color.White;
            this.numCount.Enabled = false;
            this.numCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numCount.Location = new System.Drawing.Point(150, 255);
            this.numCount.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCount.Name = "numCount";
            this.numCount.ReadOnly = true;
            this.numCount.Size = new System.Drawing.Size(100, 22);
            this.numCount.TabIndex = 146;
            this.numCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 544);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbLog);
            this.Controls.Add(this.StatusBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Программа настройки извещателей ГРАД";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNewAddr)).EndInit();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPer)).EndInit();
            this.gbLog.ResumeLayout(false);
            this.gbLog.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
