/*
 * Base for the test fixtures: each test gets a fresh line path under the temp directory, a Python
 * process that serves that path as a pseudo-terminal, and a Forms timer that answers message boxes
 * and save dialogs. Tests drive the line with Say (text commands to stub detectors) or Send (raw
 * bytes), collect what the port writes into LineOut, and block with Wait, which pumps window
 * messages so form timers and the dialog answerer keep running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace GradTuner.Tests
{
    /// <summary>
    /// Общее для тестов: линия извещателей-заглушек, ожидание с пределом времени, ответы на модальные окна
    /// </summary>
    public abstract class LineTest
    {
        /// <summary>
        /// The stubs folder is resolved three levels above the test assembly's directory.
        /// </summary>
        static readonly string Stubs = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(LineTest).Assembly.Location), "..", "..", "..", "stubs"));

        // Линия без извещателей: байты со стандартного ввода уходят в порт, байты из порта - на вывод
        const string RawLine = "import os,sys,threading,tty\n" +
            "m,s=os.openpty();tty.setraw(s);os.symlink(os.ttyname(s),sys.argv[1])\n" +
            "def out():\n  while True: os.write(1,os.read(m,64))\n" +
            "threading.Thread(target=out,daemon=True).start()\n" +
            "while True:\n  d=os.read(0,64)\n  if not d: break\n  os.write(m,d)\n";

        protected string PortPath;
        protected Process Line;
        /// <summary>
        /// The reader thread adds bytes under a lock on this list; tests take the same lock when
        /// reading several bytes.
        /// </summary>
        protected readonly List<byte> LineOut = new List<byte>();
        /// <summary>Тексты показанных окон сообщений</summary>
        protected readonly List<string> Boxes = new List<string>();
        protected DialogResult Answer;
        protected string SavePath;
        System.Windows.Forms.Timer tmrAnswer;

        [SetUp]
        public void StartAnswers()
        {
            // Eight characters of a new GUID keep the paths of separate tests apart; SavePath
            // shares the same stem.
            PortPath = Path.Combine(Path.GetTempPath(), "gradtest-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            SavePath = PortPath + ".csv";
            Answer = DialogResult.OK;
            Boxes.Clear();
            LineOut.Clear();
            // A Forms timer ticks only while messages are pumped, which happens inside modal
            // dialog loops and in Wait.
            tmrAnswer = new System.Windows.Forms.Timer { Interval = 50 };
            tmrAnswer.Tick += AnswerDialogs;
            tmrAnswer.Start();
        }

        [TearDown]
        public void StopLine()
        {
            tmrAnswer.Dispose();
            // Derived fixtures close their port or form before this runs; File.Delete does not
            // throw when the symlink or save file was never made.
            if (Line != null && !Line.HasExited)
                Line.Kill();
            File.Delete(PortPath);
            File.Delete(SavePath);
        }

        /// <summary>
        /// Запустить линию с извещателями-заглушками (ADDR или ADDR:TYPE)
        /// </summary>
        protected void StartLine(params string[] detectors)
        {
            Run(Path.Combine(Stubs, "grad_line.py") + " " + PortPath + " " + string.Join(" ", detectors));
        }

        /// <summary>
        /// Запустить линию без извещателей: тест сам пишет в нее ответы и читает посылки
        /// </summary>
        protected void StartRawLine()
        {
            // The inline script opens a pseudo-terminal in raw mode, links its slave to PortPath,
            // copies bytes from the master to stdout and from stdin to the master until stdin
            // closes.
            Run("-c \"" + RawLine + "\" " + PortPath);
            new Thread(() =>
            {
                int b;
                // Reading byte by byte puts each sent byte into LineOut as soon as it arrives; the
                // loop ends when the process output closes.
                while ((b = Line.StandardOutput.BaseStream.ReadByte()) >= 0)
                    lock (LineOut) LineOut.Add((byte)b);
            }) { IsBackground = true }.Start();
        }

        void Run(string args)
        {
            Line = Process.Start(new ProcessStartInfo("python3", args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            // Waiting for the symlink means the script has made its terminal before any test opens
            // PortPath.
            Wait(() => File.Exists(PortPath), "линия " + PortPath);
        }

        /// <summary>
        /// Строка управления извещателями
        /// </summary>
        protected void Say(string command)
        {
            Line.StandardInput.WriteLine(command);
            Line.StandardInput.Flush();
        }

        /// <summary>
        /// Байты в линию со стороны извещателя
        /// </summary>
        protected void Send(params byte[] bytes)
        {
            // Bytes go to the base stream so they reach the line unchanged; the flush sends them
            // at once.
            Line.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
            Line.StandardInput.BaseStream.Flush();
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            // The list is copied first because answering a box can close it and change OpenForms
            // during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes are recognised by type name; their text is recorded, and setting
                // DialogResult ends their modal loop.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Boxes.Add(Field<string>(f, "msgbox_text"));
                    f.DialogResult = Answer;
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    // For a file dialog the form's owner holds the controls; filling in SavePath
                    // and clicking the button completes the save without user input.
                    object dialog = Field<object>(f, "owner");
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = SavePath;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                }
            }
        }

        protected static T Field<T>(object o, string name)
        {
            // GetField does not return private fields declared on base types, so the walk climbs
            // the hierarchy until some type declares the name.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Ждать условия, обрабатывая сообщения окон
        /// </summary>
        protected static void Wait(Func<bool> condition, string what, int ms = 6000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms)
                    Assert.Fail("Не дождались: " + what);
                // DoEvents lets form timers, Invoke calls and the dialog answerer run while the
                // test waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Выдержка без остановки окон
        /// </summary>
        protected static void Pause(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The extra second only bounds the timeout; the condition itself becomes true after
            // ms.
            Wait(() => sw.ElapsedMilliseconds >= ms, "выдержка", ms + 1000);
        }
    }
}
