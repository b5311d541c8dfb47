/*
 * Polls up to 30 devices over a serial port, one per tick of a 50 ms pool-thread timer, and shows
 * each device as a numbered tile whose colour follows its state: yellow awaiting a reply, green
 * normal, red alarm, blue fault, gray not polled. Tiles are reached by their position in
 * gbDevices.Controls, so index i-1 must hold device i. cPort must be set before the form loads,
 * since Load subscribes to its events and FormClosing unsubscribes. Tick code updates controls
 * only through ControlHelper.InvokeEx, and events go to a newest-first log that can be saved as
 * CSV.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Timers;
using System.Text.RegularExpressions;
using System.IO;
using GradTuner.Properties;

namespace GradTuner
{
    public partial class frmMonitor : Form
    {
        System.Timers.Timer tmrMonitor;
        PropertyInfo PropertyInfo;
        SoundPlayer Sound;
        public ComPort cPort;

        /// <summary>
        /// The 4-pixel pens draw a frame on the tile being polled: red if the device is already in
        /// fault, blue otherwise.
        /// </summary>
        Pen PenRed = new Pen(Color.Red, 4);
        Pen PenBlue = new Pen(Color.Blue, 4);
        /// <summary>
        /// Insets the frame 2 pixels inside the 50x50 bitmap so its 4-pixel stroke stays visible.
        /// </summary>
        Rectangle rect = new Rectangle(2, 2, 44, 44);
        Bitmap bmp = new Bitmap(50, 50);
        Graphics graph;

        /// <summary>
        /// Holds the 1-based number of the device polled last; 0 means none yet.
        /// </summary>
        int numDevice;
        // Идет опрос (таймер при этом не останавливается, чтобы не включить его после остановки извне)
        int fPolling;
        int numMess = 1;

        public frmMonitor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enables exactly the devices whose numbers appear in addr, painting them yellow, and
        /// disables and grays the rest; for example, addr {1, 5} leaves only tiles 1 and 5 enabled.
        /// </summary>
        public void SetAddr(byte[] addr)
        {
            for (int i = 1; i < 31; i++)
            {
                Devices pb = (Devices)gbDevices.Controls[i - 1];
                if (Array.IndexOf(addr, (byte)i) != -1)
                {
                    DrawBack(pb, i, Color.Yellow);
                    pb.EnableDevice = true;
                }
                else
                {
                    DrawBack(pb, i, Color.Gray);
                    pb.EnableDevice = false;
                }
            }
        }

        private void frmMonitor_Load(object sender, EventArgs e)
        {
            // DoubleBuffered is a protected property of ListView, so reflection is used to switch
            // it on and reduce flicker while the log fills.
            PropertyInfo = ListLog.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            PropertyInfo.SetValue(ListLog, true, null);

            cPort.ErrorDataReceived += Error_Data_Received;
            cPort.ConnectionFailure += Connection_Failure;

            cPort.TestDelaySleep();

            tmrMonitor = new System.Timers.Timer();
            tmrMonitor.Interval = 50;
            tmrMonitor.Elapsed += tmrMonitor_Tick;
            tmrMonitor.Enabled = true;

            Sound = new SoundPlayer();
            Sound.Stream = Resources.alert;
            Sound.Load();
        }

        /// <summary>
        /// Stops polling after a port failure; clicking an enabled tile or the all-on button starts
        /// the timer again.
        /// </summary>
        void Connection_Failure(string error)
        {
            ControlHelper.InvokeEx(this, () =>
            {
                tmrMonitor.Enabled = false;
            });
            
        }

        void Error_Data_Received(string str)
        {
        }

        /// <summary>
        /// Builds a fresh bitmap with the device number drawn in black over colour c and makes it
        /// the tile background, disposing the previous background image so bitmaps do not pile up.
        /// </summary>
        void DrawBack(Devices pb, int n, Color c)
        {
            Bitmap bmp = new Bitmap(50, 50);
            Graphics graph = Graphics.FromImage(bmp);
            Font font = new Font("Microsoft Sans Serif", 16, FontStyle.Bold);
            pb.BackColor = c;
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            TextRenderer.DrawText(graph, n.ToString(), font, pb.ClientRectangle, Color.Black, pb.BackColor);
            graph.Dispose();
            font.Dispose();
            pb.BackgroundImage?.Dispose();
            pb.BackgroundImage = bmp;
        }

        void AddLog(string _addr, string _event, Color _color)
        {
            ListLog.BeginUpdate();
            // Only red entries, that is alarms and faults, make a sound, and only while the sound
            // box is checked.
            if (_color == Color.Red && chSound.Checked)
            {
                Sound.Play();
            }
            // New entries go to the top with a running number, so row 0 is always the newest.
            ListLog.Items.Insert(0, (numMess++).ToString()).ForeColor = _color;
            ListLog.Items[0].SubItems.Add(DateTime.Now.ToString());
            ListLog.Items[0].SubItems.Add(_addr);
            ListLog.Items[0].SubItems.Add(_event);
            ListLog.EndUpdate();

            int n = ListLog.Items.Count;
            // Each call adds one row, so removing the single oldest row past 1000 keeps the log at
            // 1000 rows.
            if (n > 1000)
            {
                ListLog.Items[n - 1].Remove();
            }
        }

        private void pbDevice_Click(object sender, EventArgs e)
        {
            Devices pb = (Devices)sender;
            // Takes the digits of the control name as the device number, e.g. "pbDevice12" gives
            // 12.
            int n = Convert.ToInt16(Regex.Replace(pb.Name, @"[^\d]+", ""));

            lock (pb)
            {
                // Enabling a tile clears its fault flag so it is polled afresh; disabling only
                // grays it.
                if (!pb.EnableDevice)
                {
                    pb.Fault = false;
                    DrawBack(pb, n, Color.Yellow);
                }
                else
                {
                    DrawBack(pb, n, Color.Gray);
                }
                pb.EnableDevice = !pb.EnableDevice;
                if (pb.EnableDevice && !tmrMonitor.Enabled)
                {
                    tmrMonitor.Enabled = true;
                }

            }
        }

        void tmrMonitor_Tick(object sender, EventArgs e)
        {
            Devices _current_dev;

            // If a previous tick is still talking to the port, this tick returns at once instead
            // of polling in parallel.
            if (Interlocked.Exchange(ref fPolling, 1) == 1) return;
            try
            {
                if (graph == null) graph = Graphics.FromImage(bmp);

                if (numDevice != 0)
                {
                    // Removes the polling frame from the device polled on the previous tick.
                    ControlHelper.InvokeEx(this, () => ((Devices)gbDevices.Controls[numDevice - 1]).Image = null);
                }

                // Wraps 30 back to 0, so after device 30, or after a pass that found no enabled
                // device, the search restarts at device 1.
                numDevice %= 30;
                while (numDevice < 30)
                {
                    // The post-increment leaves numDevice equal to the 1-based number of this
                    // device; e.g. index 3 gives device 4.
                    _current_dev = (Devices)gbDevices.Controls[numDevice++];
                
                    if (_current_dev.EnableDevice)
                    {
                        ControlHelper.InvokeEx(this, () =>
                        {
                            graph.DrawRectangle(_current_dev.Fault ? PenRed : PenBlue, rect);
                            _current_dev.Image = bmp;
                        });

                        cPort.AddrDev = (byte)numDevice;

                        // Рассылка маркера опроса по всем устройствам
                        if (cPort.Send_Cmd_Request())
                        {
                            Thread.Sleep(30);
                            if (cPort.Send_Request()) 
                            {
                                Debug.WriteLine("Получили ответ на маркер опроса\r\n");
                            };
                        }

                        ControlHelper.InvokeEx(this, () =>
                        {
                            if (_current_dev.EnableDevice)
                            {
                                // The low five bits of the first received byte must equal the
                                // polled number for the reply to count as this device's.
                                if ((cPort.RxData[0] & 0x1F) == numDevice)
                                {
                                    if (_current_dev.Fault)
                                    {
                                        AddLog("", "Связь восстановлена", Color.Green);
                                        _current_dev.Fault = false;
                                        _current_dev.Alarm = false;
                                    }
                                    // A zero in byte 8 of the reply is shown as normal; a non-zero
                                    // value raises an alarm, logged only once until the value
                                    // returns to zero.
                                    if (cPort.RxData[8] == 0)
                                    {
                                        DrawBack(_current_dev, numDevice, Color.Green);
                                        _current_dev.Alarm = false;
                                    }
                                    else if (!_current_dev.Alarm)
                                    {
                                        DrawBack(_current_dev, numDevice, Color.Red);
                                        AddLog(numDevice.ToString(), "Тревога", Color.Red);
                                        _current_dev.Alarm = true;
                                    }
                                }
                                else if (!_current_dev.Fault)
                                {
                                    // Each unanswered poll raises Count and logs an attempt, up to
                                    // 3; the next miss with Count at 3 logs a fault and paints the
                                    // tile blue.
                                    if (_current_dev.Count < 3)
                                    {
                                        _current_dev.Count++;
                                        AddLog(numDevice.ToString(), "Нет связи. Попытка " + _current_dev.Count, Color.Blue);
                                    }
                                    else
                                    {
                                        AddLog(numDevice.ToString(), "Неисправность!", Color.Red);
                                        DrawBack(_current_dev, numDevice, Color.Blue);
                                        _current_dev.Fault = true;
                                    }
                                }
                            }
                        });
                        // Only one enabled device is polled per tick; the next tick resumes after
                        // it.
                        break;
                    }
                }
            }
            finally
            {
                fPolling = 0;
            }
        }

        private void cmdLogSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog Saveevent = new SaveFileDialog();
            Saveevent.Title = "Сохранение журнала";
            Saveevent.Filter = "csv (*.csv)|*.csv";
            Saveevent.FileName = "Журнал событий (" + DateTime.Now.ToString("dd.MM.yy HH.mm") + ")";
            if (Saveevent.ShowDialog() == DialogResult.OK)
            {
                // Rows use semicolons and follow the log's display order, newest first.
                string CSVtext = "№;Дата и время;Устройство;Событие;\n";
                for (int curr = 0; curr < ListLog.Items.Count; curr++)
                {
                    CSVtext += ListLog.Items[curr].SubItems[0].Text + ";";
                    CSVtext += ListLog.Items[curr].SubItems[1].Text + ";";
                    CSVtext += ListLog.Items[curr].SubItems[2].Text + ";";
                    CSVtext += ListLog.Items[curr].SubItems[3].Text + ";\n";
                }

                // The file is written in the Windows-1251 code page.
                StreamWriter textF = new StreamWriter(Saveevent.FileName, false, Encoding.GetEncoding(1251));
                textF.WriteLine(CSVtext);
                textF.Close();
                textF.Dispose();

                MessageBox.Show("   Журнал успешно сохранен.", "Сохранение журнала", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdLogClear_Click(object sender, EventArgs e)
        {
            ListLog.Items.Clear();

            // Numbering restarts, so the clear entry itself becomes entry 1.
            numMess = 1;
            AddLog("", "Очистка журнала", Color.Blue);
        }

        private void cmdAll_ON_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 31; i++)
            {
                Devices pb = gbDevices.Controls.Find(String.Format("pbDevice{0}", i), false).SingleOrDefault() as Devices;
                DrawBack(pb, i, Color.Yellow);
                pb.EnableDevice = true;
                // Clearing Alarm lets an alarm still present be logged again on the next poll.
                pb.Alarm = false;
            }
            if (!tmrMonitor.Enabled)
            {
                tmrMonitor.Enabled = true;
            }
        }

        private void cmdAll_OFF_Click(object sender, EventArgs e)
        {
            // Disabling a System.Timers.Timer does not stop a tick already running on a pool
            // thread; the pause comes before the tiles are reset.
            tmrMonitor.Enabled = false;
            Thread.Sleep(100);
            for (int i = 1; i < 31; i++)
            {
                Devices pb = gbDevices.Controls.Find(String.Format("pbDevice{0}", i), false).SingleOrDefault() as Devices;
                DrawBack(pb, i, Color.Gray);
                pb.Image = null;
                pb.Fault = false;
                pb.EnableDevice = false;
                // Resetting to 0 makes the next poll start at device 1 and skips clearing a frame
                // on the next tick.
                numDevice = 0;
            }
        }

        private void frmMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            cPort.ErrorDataReceived -= Error_Data_Received;
            cPort.ConnectionFailure -= Connection_Failure;
            tmrMonitor.Enabled = false;

            // Reports through DialogResult whether the port was still open when the form closed.
            if (cPort.IsOpen)
                this.DialogResult = DialogResult.OK;
            else this.DialogResult = DialogResult.Abort;
        }
    }
}
