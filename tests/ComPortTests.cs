/*
 * Tests ComPort on a raw pseudo-terminal line: the test writes detector answers into the line and
 * reads back every byte the port sent. NUnit runs the base SetUp first, so PortPath exists before
 * OpenPort, and this TearDown closes the port before the base one kills the line.
 */
using System;
using System.Linq;
using System.Threading;
using NUnit.Framework;

namespace GradTuner.Tests
{
    /// <summary>
    /// Правила ComPort на линии, в которую тест сам пишет ответы
    /// </summary>
    [TestFixture]
    public class ComPortTests : LineTest
    {
        ComPort port;

        [SetUp]
        public void OpenPort()
        {
            StartRawLine();
            port = new ComPort();
            port.Open(PortPath);
            // Open starts the 3-second link watchdog; it is stopped here so no failure fires while
            // a test drives the port by hand.
            port.tmrConnection.Stop();
        }

        [TearDown]
        public void ClosePort()
        {
            port.tmrDataSend.Stop();
            port.tmrConnection.Stop();
            port.Close();
        }

        /// <summary>
        /// Ответ извещателя: маркер адреса, длина, код, состояние, контрольная сумма
        /// </summary>
        static byte[] Frame(byte marker)
        {
            byte[] f = { marker, 13, 19, 1, 2, 3, 1, 153, 0, 90, 80, 2, 0 };
            // The checksum is the byte-wrapped sum of the first 12 bytes, as Send_Request computes
            // it: for marker 0x21 the sum is 397, stored as 141.
            f[12] = (byte)f.Take(12).Sum(b => b);
            return f;
        }

        /// <summary>
        /// Маркер опроса, ответ из линии, чтение ответа
        /// </summary>
        bool Ask(byte[] answer)
        {
            Assert.IsTrue(port.Send_Cmd_Request());
            Send(answer);
            Wait(() => port.BytesToRead >= answer.Length, "ответ в порту");
            return port.Send_Request();
        }

        [Test]
        public void Send_RequestRefusesBadAnswersAndClearsRxData()
        {
            string reason = null;
            port.ErrorDataReceived += r => reason = r;
            port.AddrDev = 1;
            byte[] good = Frame(0x21);
            Assert.IsTrue(Ask(good));
            CollectionAssert.AreEqual(good, port.RxData);
            Wait(() => LineOut.Count == 1, "маркер опроса");
            // Address 1 has one set bit, an odd count, so the poll marker is 0x20 | 1.
            Assert.AreEqual(0x21, LineOut[0]);

            Assert.IsTrue(port.Send_Cmd_Request());
            // Nothing answers, so zero bytes are read: false is returned without counting an
            // error, and RxData stays as Send cleared it.
            Assert.IsFalse(port.Send_Request());
            Assert.AreEqual(0, port.NumberOfError);
            Assert.IsTrue(port.RxData.All(b => b == 0));

            // 0xA5 carries address 5 in its low five bits, so with AddrDev 1 only the address
            // check fails; its checksum is still right.
            byte[] wrongAddr = Frame(0xA5);
            byte[] wrongLength = Frame(0x21);
            wrongLength[1] = 12;
            // Lowering both the length byte and the checksum by one keeps the sum valid, so only
            // the length check fails.
            wrongLength[12] -= 1;
            byte[] wrongSum = Frame(0x21);
            wrongSum[12] += 1;
            var cases = new[] {
                Tuple.Create(wrongAddr, "Неверный адрес"), Tuple.Create(wrongLength, "Неверная длина"),
                Tuple.Create(wrongSum, "Неверная контрольная сумма"), Tuple.Create(good.Take(5).ToArray(), "Неполный ответ") };
            for (int i = 0; i < cases.Length; i++)
            {
                Assert.IsFalse(Ask(cases[i].Item1), cases[i].Item2);
                Assert.AreEqual(cases[i].Item2, reason);
                Assert.AreEqual(i + 1, port.NumberOfError);
                Assert.IsTrue(port.RxData.All(b => b == 0));
            }
        }

        [Test]
        public void TickSendsLeftCommandThenPollsAndWatchdogReportsOnce()
        {
            int failures = 0;
            port.ConnectionFailure += m => Interlocked.Increment(ref failures);
            port.AddrDev = 5;
            // Address 5 has two set bits, an even count, so the command starts with 0xC5 and ends
            // with 0xC5 + 5 + 3 = 0xCD; later ticks send only the poll marker 0xA5.
            port.Send_Cmd_buff(5, 3);
            port.tmrConnection.Interval = 400;
            port.tmrConnection.Start();
            port.tmrDataSend.Enabled = true;
            Wait(() => LineOut.Count >= 6, "команда и опрос");
            lock (LineOut)
                CollectionAssert.AreEqual(new byte[] { 0xC5, 5, 3, 0xCD, 0xA5, 0xA5 }, LineOut.Take(6));

            // With no answers the 400 ms watchdog fires once and stops polling; the one-second
            // sleep shows it does not fire again.
            Wait(() => failures == 1, "потеря связи");
            Assert.IsFalse(port.tmrDataSend.Enabled);
            Thread.Sleep(1000);
            Assert.AreEqual(1, failures);

            port.Close();
            // On the closed port Send catches the exception, raises ConnectionFailure a second
            // time and returns false.
            Assert.IsFalse(port.Send_Cmd_Request());
            Assert.AreEqual(2, failures);
        }
    }
}
