/*
 * Drives the real main window and its monitor through button clicks against the stub line,
 * reaching controls by field name. Open starts the stubs and shows a new frmMain pointed at the
 * line; Search and Start click their buttons and wait for a visible result, and TearDown stops
 * polling, closes the window and deletes the archive it wrote. Monitor runs assertions from a
 * timer while the monitor is shown, then closes it, so a test can check both windows while polling
 * goes on.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace GradTuner.Tests
{
    /// <summary>
    /// Работы главного окна и монитора через их кнопки, против линии извещателей-заглушек
    /// </summary>
    [TestFixture]
    public class MainTests : LineTest
    {
        frmMain form;

        /// <summary>
        /// Every helper looks a control up by its frmMain field name, so a renamed field breaks the
        /// tests at run time with MissingFieldException.
        /// </summary>
        T C<T>(string name) { return Field<T>(form, name); }
        ComPort Port { get { return C<ComPort>("cPort"); } }
        void Click(string name) { C<Button>(name).PerformClick(); }
        string Text(string name) { return C<Control>(name).Text; }
        string Status(string name) { return C<ToolStripItem>(name).Text; }

        /// <summary>
        /// События журнала (новые сверху): устройство (для монитора) и текст
        /// </summary>
        static string[] Log(ListView list)
        {
            // The first two columns are skipped and the rest joined with '|', giving just the text
            // for the main log and 'device|text' for the monitor.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(s => s.Text))).ToArray();
        }
        string[] Log() { return Log(C<ListView>("ListLog")); }
        static string[] Log(frmMonitor mon) { return Log(Field<ListView>(mon, "ListLog")); }
        /// <summary>
        /// The archive path comes from the FileStream under the History writer.
        /// </summary>
        string Archive { get { return ((FileStream)C<StreamWriter>("History").BaseStream).Name; } }

        /// <summary>
        /// Главное окно, как его открывает Program, с путем линии в поле COM-порта
        /// </summary>
        void Open(params string[] detectors)
        {
            StartLine(detectors);
            form = new frmMain();
            form.Show();
            // The stub path is typed into the port box, as a user would type it, since it need not
            // be among the system port names.
            C<ComboBox>("cmbSelCom").Text = PortPath;
        }

        void Start()
        {
            Click("cmdStart");
            // The status label reads '-' before the first answer; any other text means the
            // detector has answered.
            Wait(() => Text("lblStatus") != "-", "состояние извещателя");
        }

        void Search()
        {
            Click("cmdSearchDevices");
            // The search ends with a box starting 'Поиск завершен', which the answerer records and
            // closes.
            Wait(() => Boxes.Any(b => b.StartsWith("Поиск завершен")), "конец поиска");
        }

        [TearDown]
        public void CloseForm()
        {
            if (form == null)
                return;
            if (Port.IsOpen)
                Click("cmdStop");
            // The path is read while the form still holds the History writer; the file is deleted
            // only after the form is gone.
            string archive = Archive;
            form.Close();
            form.Dispose();
            form = null;
            File.Delete(archive);
        }

        [Test]
        public void StartListsPortsTicksClockAndWritesArchive()
        {
            Open("1");
            string[] ports = SerialPort.GetPortNames();
            CollectionAssert.AreEqual(ports, C<ComboBox>("cmbSelCom").Items);
            Click("cmdRefreshCOM");
            // With no system ports the refresh leaves the typed line path in place; otherwise the
            // first port is selected.
            Assert.AreEqual(ports.FirstOrDefault() ?? PortPath, Text("cmbSelCom"));

            string clock = Status("lblNowTime");
            // The clock label must change within the wait and keep a two-digit
            // hours:minutes:seconds form.
            Wait(() => Status("lblNowTime") != clock, "ход часов");
            StringAssert.IsMatch(@"^\d\d:\d\d:\d\d$", Status("lblNowTime"));

            Assert.IsTrue(File.Exists(Archive));
        }

        [Test]
        public void SearchFindsLineAddressesAndWarnsWithoutPort()
        {
            Open("1", "5:1", "12");
            Search();
            // Only the three line addresses are listed, in order, and the first becomes the
            // current one.
            CollectionAssert.AreEqual(new[] { "1", "5", "12" }, C<ComboBox>("cmbAddr").Items.Cast<object>().Select(o => o.ToString()));
            StringAssert.Contains("Найдено устройств: 3.", Boxes.Last());
            Assert.AreEqual("1", Text("cmbAddr"));

            C<ComboBox>("cmbSelCom").Text = "";
            // With the port box empty the search only warns; the earlier address list is left
            // untouched.
            Click("cmdSearchDevices");
            Wait(() => Boxes.Count == 2, "предупреждение");
            Assert.AreEqual("Выберите COM порт для связи с устройствами", Boxes.Last());
            Assert.AreEqual(3, C<ComboBox>("cmbAddr").Items.Count);
        }

        [Test]
        public void StartShowsStateAlarmVoltageAndStopEndsPolling()
        {
            // Detector 1 runs with the stub's default type and 5 with type 1; the first decoded
            // answer fills type, sync, sensitivity, counter, state, relay and check-voltage
            // fields.
            Open("1", "5:1");
            Search();
            Start();
            Assert.AreEqual("Двухпозиционный", Text("lTypeDevice"));
            Assert.AreEqual("Литера 2", Text("lblSyncType"));
            Assert.AreEqual(2, C<NumericUpDown>("numSens").Value);
            Assert.IsTrue(C<Label>("lSens2").Visible && !C<Label>("lSens1").Visible);
            Assert.AreEqual(3, C<NumericUpDown>("numCount").Value);
            Assert.AreEqual("НОРМА", Text("lblStatus"));
            Assert.AreEqual("ЗАМКНУТО", Text("lblRele"));
            Assert.AreEqual(2f.ToString("n2"), Text("txtCheckVolt"));
            Assert.IsFalse(C<Label>("lblCheckVolt").Visible);
            Assert.AreEqual("Cвязь с извещателем установлена", Status("lblStatusCOM"));
            Assert.AreEqual("Запуск.    " + PortPath + ".    Адрес: 1", Log()[0]);
            // These readings can still be zero just after Start, so they are waited for instead of
            // read at once.
            Wait(() => Text("txtMidLevel") != "0" && Status("slblRX") != "0" && Status("slblTX") != "0", "уровень и счетчики");

            Say("alarm 1 1");
            Wait(() => Text("lblStatus") == "ТРЕВОГА", "тревога");
            Assert.AreEqual("РАЗОМКНУТО", Text("lblRele"));
            // The pause lets repeated alarm answers arrive; the alarm must still be logged only
            // once, in red.
            Pause(300);
            Assert.AreEqual(1, Log().Count(l => l == "Тревога"));
            Assert.AreEqual(Color.Red, C<ListView>("ListLog").Items[0].ForeColor);

            Say("volt 1 194");
            // Each volt value sent to the stub must change the check-voltage label, first to
            // 'слабый', then to 'отсутствует'.
            Wait(() => Text("lblCheckVolt") == "слабый" && C<Label>("lblCheckVolt").Visible, "слабый сигнал");
            Say("volt 1 255");
            Wait(() => Text("lblCheckVolt") == "отсутствует", "нет сигнала");

            // Без ответа в пути: принятый до СТОП ответ, обработанный после него, снова задал бы тип
            Say("mute 1 1");
            Pause(300);
            Click("cmdStop");
            Assert.AreEqual("Стоп", Log()[0]);
            Assert.IsTrue(C<Button>("cmdStart").Enabled);
            Wait(() => !Port.IsOpen, "закрытие порта");
            // TxBytes staying the same across the pause shows polling really stopped, not just the
            // buttons.
            long tx = Port.TxBytes;
            Pause(300);
            Assert.AreEqual(tx, Port.TxBytes);

            C<ComboBox>("cmbAddr").Text = "5";
            Click("cmdStart");
            // Restarting on address 5 must show its own type, given to the stub as 1 in Open.
            Wait(() => Text("lTypeDevice") == "Однопозиционный", "тип второго извещателя");
            Assert.IsTrue(C<CheckBox>("chEditCount").Enabled);
        }

        [Test]
        public void StartWarnsWithoutPortAndOffersSearchWithoutAddresses()
        {
            Open("1");
            C<ComboBox>("cmbSelCom").Text = "";
            Click("cmdStart");
            Wait(() => Boxes.Count == 1, "предупреждение");
            Assert.AreEqual("   Выберите COM порт!", Boxes[0]);

            C<ComboBox>("cmbSelCom").Text = PortPath;
            C<ComboBox>("cmbAddr").Items.Clear();
            // No declines the search offer, so the address list must stay empty.
            Answer = DialogResult.No;
            Click("cmdStart");
            Wait(() => Boxes.Count == 2, "предложение поиска");
            StringAssert.Contains("Выполнить поиск?", Boxes[1]);
            Assert.AreEqual(0, C<ComboBox>("cmbAddr").Items.Count);

            // Yes runs the search instead of starting; it finds address 1 and leaves the port
            // closed.
            Answer = DialogResult.Yes;
            Click("cmdStart");
            Wait(() => C<ComboBox>("cmbAddr").Items.Count == 1, "поиск");
            Assert.IsFalse(Port.IsOpen);
        }

        [Test]
        public void CommandsReachDetectorAndAreConfirmed()
        {
            Open("1:1");
            Start();
            Assert.AreEqual("Однопозиционный", Text("lTypeDevice"));

            Click("cmdSendDK");
            // Contains on the string array compares whole entries, so this waits for an entry that
            // is exactly 'Выполнен ДК'.
            Wait(() => Log().Contains("Выполнен ДК"), "подтверждение ДК");

            C<CheckBox>("chEditSens").Checked = true;
            C<NumericUpDown>("numSens").Value = 4;
            Click("cmdAppSens");
            Wait(() => Log().Contains("Установлена чувствительность: 4"), "подтверждение чувствительности");
            // A visible lSens4 shows the new sensitivity came back in the detector's answers, not
            // just from the input box.
            Wait(() => C<Label>("lSens4").Visible, "чувствительность от извещателя");

            C<CheckBox>("chEditCount").Checked = true;
            C<NumericUpDown>("numCount").Value = 6;
            Click("cmdAppCount");
            Wait(() => Log().Contains("Изменен счетчик"), "подтверждение счетчика");
            Pause(300);
            // The pause lets several answers arrive; the counter box must still read 6 afterwards.
            Assert.AreEqual(6, C<NumericUpDown>("numCount").Value);

            // The period button is made visible before use; its click sets the port's poll
            // interval straight from the box.
            C<Button>("cmdPer").Visible = true;
            C<NumericUpDown>("numPer").Value = 50;
            Click("cmdPer");
            Assert.AreEqual(50, Port.tmrDataSend.Interval);

            C<CheckBox>("chEditNewAddr").Checked = true;
            C<NumericUpDown>("numNewAddr").Value = 7;
            Click("cmdAppAddr");
            // The entry naming 7 is logged at once on the click; the shorter exact entry awaited
            // next is a separate confirmation.
            Assert.AreEqual("Изменен адрес извещателя на: 7", Log()[0]);
            Wait(() => Log().Contains("Изменен адрес извещателя"), "подтверждение адреса");
        }

        [Test]
        public void LostDetectorIsReportedOnceAndGarbledAnswerCounted()
        {
            Open("1");
            Start();
            Say("garble 1");
            // One garbled answer raises ErrorDataReceived once, which the status-bar error counter
            // shows.
            Wait(() => Status("slblERR") == "1", "счетчик ошибок");

            Say("mute 1 1");
            Wait(() => Boxes.Contains("   Не удалось установить связь с извещателем!\n"), "окно ошибки");
            // Newest first: the no-link entry is logged before 'Стоп', and Start is enabled again.
            Assert.AreEqual(new[] { "Стоп", "Нет связи с извещателем!" }, Log().Take(2));
            Assert.IsTrue(C<Button>("cmdStart").Enabled);
            // 3.5 s outlasts the 3 s watchdog, so a repeated loss report would have shown a second
            // box.
            Pause(3500);
            Assert.AreEqual(1, Boxes.Count);
        }

        [Test]
        public void LogClearsArchivesAndSaves()
        {
            Open("1");
            Click("cmdLogClear");
            // The second clear empties the view again and adds one entry, while the archive keeps
            // both clears.
            Click("cmdLogClear");
            Assert.AreEqual(new[] { "Очистка журнала" }, Log());

            // FileShare.ReadWrite lets the test read the archive while the form still has it open
            // for writing.
            using (var reader = new StreamReader(new FileStream(Archive, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.GetEncoding(1251)))
            {
                string[] lines = reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.AreEqual("№;Дата и время;Событие;", lines[0]);
                Assert.AreEqual(2, lines.Count(l => l.EndsWith(";Очистка журнала;")));
            }

            // The answerer types SavePath into the save dialog, clicks its button and then records
            // the success box.
            Click("cmdLogSave");
            Wait(() => Boxes.Contains("   Журнал успешно сохранен."), "сохранение");
            string[] saved = File.ReadAllLines(SavePath, Encoding.GetEncoding(1251));
            Assert.AreEqual("№;Дата и время;Событие;", saved[0]);
            StringAssert.StartsWith("1;", saved[1]);
            StringAssert.EndsWith(";Очистка журнала;", saved[1]);
        }

        /// <summary>
        /// Открыть монитор кнопкой "Монитор" и выполнить действия, пока он открыт
        /// </summary>
        DialogResult Monitor(Action<frmMonitor> inside)
        {
            // The monitor form already exists as a frmMain field, so the timer below can reach it
            // before the click shows it.
            frmMonitor mon = C<frmMonitor>("frmAlrmMntr");
            Exception failure = null;
            var tmr = new System.Windows.Forms.Timer { Interval = 100 };
            // The tick is expected to run while the click is still showing the monitor; exceptions
            // are kept and rethrown after the click returns so they reach the test.
            tmr.Tick += (s, e) =>
            {
                tmr.Stop();
                try { inside(mon); }
                catch (Exception ex) { failure = ex; }
                // Closing the monitor ends the click whatever the actions did.
                mon.Close();
            };
            tmr.Start();
            Click("cmdMonitor");
            tmr.Dispose();
            if (failure != null)
                throw failure;
            return mon.DialogResult;
        }

        static Devices Tile(frmMonitor mon, int n) { return Field<Devices>(mon, "pbDevice" + n); }

        static void Press(frmMonitor mon, string button) { Field<Button>(mon, button).PerformClick(); }

        static void ClickTile(frmMonitor mon, int n)
        {
            // PictureBox has no PerformClick, so the protected Control.OnClick is invoked by
            // reflection to raise Click as a user click would.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Tile(mon, n), new object[] { EventArgs.Empty });
        }

        [Test]
        public void MonitorShowsNormAlarmFaultAndRestore()
        {
            Open("1", "5", "12");
            Search();
            Start();
            DialogResult result = Monitor(mon =>
            {
                // Tiles of the found addresses turn green; address 2 has no stub and stays gray
                // and unwatched.
                Wait(() => new[] { 1, 5, 12 }.All(n => Tile(mon, n).BackColor == Color.Green), "норма найденных");
                Assert.AreEqual(Color.Gray, Tile(mon, 2).BackColor);
                Assert.IsFalse(Tile(mon, 2).EnableDevice);

                Say("alarm 5 1");
                Wait(() => Tile(mon, 5).BackColor == Color.Red, "тревога");
                Assert.AreEqual("5|Тревога", Log(mon)[0]);

                Say("mute 12 1");
                Wait(() => Tile(mon, 12).BackColor == Color.Blue, "неисправность");
                // Three unanswered attempts are logged before the fault, newest first.
                CollectionAssert.AreEqual(new[] { "12|Неисправность!", "12|Нет связи. Попытка 3", "12|Нет связи. Попытка 2", "12|Нет связи. Попытка 1" },
                    Log(mon).Take(4));
                Say("mute 12 0");
                Wait(() => Tile(mon, 12).BackColor == Color.Green, "восстановление");
                // The restore entry has an empty device column.
                Assert.AreEqual("|Связь восстановлена", Log(mon)[0]);
            });
            Assert.AreEqual(DialogResult.OK, result);
            long rx = Port.RxBytes;
            // After OK the main window polls its own address 1 again, with RxBytes growing.
            Wait(() => Port.RxBytes > rx && Port.tmrDataSend.Enabled && Port.AddrDev == 1, "опрос после монитора");
        }

        [Test]
        public void MonitorSelectsTilesKeepsLogAndReturnsToMain()
        {
            Open("1", "5");
            Search();
            Start();
            Monitor(mon =>
            {
                ClickTile(mon, 2);
                // Clicking an unwatched tile selects it for polling and turns it yellow; a second
                // click turns it off again.
                Assert.AreEqual(Color.Yellow, Tile(mon, 2).BackColor);
                Wait(() => Log(mon).Contains("2|Нет связи. Попытка 1"), "опрос выбранного");
                ClickTile(mon, 2);
                Assert.AreEqual(Color.Gray, Tile(mon, 2).BackColor);
                Assert.IsFalse(Tile(mon, 2).EnableDevice);

                Press(mon, "cmdAll_OFF");
                Assert.IsTrue(Enumerable.Range(1, 30).All(n => !Tile(mon, n).EnableDevice && Tile(mon, n).BackColor == Color.Gray));
                long tx = Port.TxBytes;
                Pause(300);
                // With every tile off the monitor sends nothing during the pause.
                Assert.AreEqual(tx, Port.TxBytes);
                Press(mon, "cmdAll_ON");
                Assert.IsTrue(Enumerable.Range(1, 30).All(n => Tile(mon, n).EnableDevice));
                // Each poll is one marker byte, so more than five bytes means at least six polls.
                Wait(() => Port.TxBytes > tx + 5, "опрос всех");

                Press(mon, "cmdLogClear");
                Assert.AreEqual(new[] { "|Очистка журнала" }, Log(mon));
                Press(mon, "cmdLogSave");
                string[] saved = File.ReadAllLines(SavePath, Encoding.GetEncoding(1251));
                Assert.AreEqual("№;Дата и время;Устройство;Событие;", saved[0]);
                // The monitor's save adds a device column, left empty for the clear entry.
                StringAssert.EndsWith(";;Очистка журнала;", saved[saved.Length - 2]);
            });

            // Отказ порта при открытом мониторе: опрос монитора останавливается, ошибка показана один раз
            Assert.AreEqual(DialogResult.Abort, Monitor(mon => { Port.Close(); Pause(500); }));
            Assert.AreEqual(1, Boxes.Count(b => b.Contains("Не удалось установить связь")));
            // The main window logs 'Стоп' and enables Start again, as after a lost detector.
            Assert.AreEqual("Стоп", Log()[0]);
            Assert.IsTrue(C<Button>("cmdStart").Enabled);
        }
    }
}
