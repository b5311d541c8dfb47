using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace GradTuner
{
    /// <summary>
    /// COM порт для обмена с извещателями ГРАД
    /// </summary>
    public class ComPort : SerialPort
    {
        /// <summary>
        /// Таймер опроса извещателя
        /// </summary>
        public System.Timers.Timer tmrDataSend = new System.Timers.Timer(100);
        /// <summary>
        /// Таймер контроля связи: срабатывает, если за интервал не было верного ответа
        /// </summary>
        public System.Timers.Timer tmrConnection = new System.Timers.Timer(3000);

        /// <summary>
        /// Адрес опрашиваемого извещателя
        /// </summary>
        public byte AddrDev = 1;
        /// <summary>
        /// Принятый ответ извещателя
        /// </summary>
        public byte[] RxData = new byte[13];
        /// <summary>
        /// Принято и передано байт
        /// </summary>
        public long RxBytes { get; private set; }
        public long TxBytes { get; private set; }
        /// <summary>
        /// Число искаженных ответов
        /// </summary>
        public int NumberOfError { get; private set; }

        /// <summary>
        /// Принят верный ответ извещателя
        /// </summary>
        public event Action<byte[]> ReadCompleted;
        /// <summary>
        /// Принят искаженный ответ
        /// </summary>
        public event Action<string> ErrorDataReceived;
        /// <summary>
        /// Потеряна связь с извещателем или ошибка порта
        /// </summary>
        public event Action<string> ConnectionFailure;

        // Команда, ожидающая отправки
        private byte[] Cmd_buff;
        // Время ожидания ответа, мс
        private const int ReadTimeout_ms = 50;
        // Реальная длительность Thread.Sleep(1), мс
        private double DelaySleep = 1;
        private readonly object SendLock = new object();

        public ComPort()
        {
            BaudRate = 9600;
            tmrDataSend.Elapsed += tmrDataSend_Tick;
            tmrConnection.AutoReset = false;
            tmrConnection.Elapsed += tmrConnection_Tick;
        }

        /// <summary>
        /// Открыть порт и запустить контроль связи
        /// </summary>
        public void Open(string portName)
        {
            PortName = portName;
            Open();
            tmrConnection.Stop();
            tmrConnection.Start();
        }

        /// <summary>
        /// Первый байт посылки: старшие биты по четности адреса, младшие - адрес
        /// </summary>
        private static byte Lead(byte addr, byte even, byte odd)
        {
            int k = 0;
            for (int b = addr; b != 0; b >>= 1)
                k += b & 1;
            return (byte)((k % 2 == 0 ? even : odd) | addr);
        }

        /// <summary>
        /// Записать посылку в порт, предварительно очистив прием
        /// </summary>
        private bool Send(byte[] frame)
        {
            try
            {
                Array.Clear(RxData, 0, RxData.Length);
                DiscardInBuffer();
                Write(frame, 0, frame.Length);
                TxBytes += frame.Length;
                return true;
            }
            catch (Exception ex)
            {
                ConnectionFailure?.Invoke(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Отправить маркер опроса извещателю AddrDev
        /// </summary>
        public bool Send_Cmd_Request()
        {
            return Send(new byte[] { Lead(AddrDev, 0xA0, 0x20) });
        }

        /// <summary>
        /// Принять ответ извещателя в RxData и проверить его
        /// </summary>
        public bool Send_Request()
        {
            int n = 0;
            try
            {
                for (double t = 0; n < RxData.Length && t < ReadTimeout_ms; )
                {
                    if (BytesToRead > 0)
                        n += Read(RxData, n, Math.Min(BytesToRead, RxData.Length - n));
                    else
                    {
                        Thread.Sleep(1);
                        t += DelaySleep;
                    }
                }
            }
            catch (Exception ex)
            {
                ConnectionFailure?.Invoke(ex.Message);
                return false;
            }
            RxBytes += n;
            if (n == 0)
                return false;

            string err = null;
            byte sum = 0;
            for (int i = 0; i < 12; i++)
                sum += RxData[i];
            if (n < RxData.Length)
                err = "Неполный ответ";
            else if ((RxData[0] & 0x1F) != AddrDev)
                err = "Неверный адрес";
            else if (RxData[1] != RxData.Length)
                err = "Неверная длина";
            else if (RxData[12] != sum)
                err = "Неверная контрольная сумма";
            if (err == null)
                return true;

            Array.Clear(RxData, 0, RxData.Length);
            NumberOfError++;
            ErrorDataReceived?.Invoke(err);
            return false;
        }

        /// <summary>
        /// Оставить команду для отправки при следующем опросе
        /// </summary>
        public void Send_Cmd_buff(byte cmd, byte value)
        {
            byte lead = Lead(AddrDev, 0xC0, 0x40);
            Cmd_buff = new byte[] { lead, cmd, value, (byte)(lead + cmd + value) };
        }

        /// <summary>
        /// Изменить период опроса
        /// </summary>
        public void SetPeriod(int ms)
        {
            tmrDataSend.Interval = ms;
        }

        /// <summary>
        /// Измерить реальную длительность Thread.Sleep(1)
        /// </summary>
        public void TestDelaySleep()
        {
            Stopwatch sw = Stopwatch.StartNew();
            for (int i = 0; i < 20; i++)
                Thread.Sleep(1);
            DelaySleep = sw.Elapsed.TotalMilliseconds / 20;
        }

        /// <summary>
        /// Опрос извещателя или отправка команды
        /// </summary>
        private void tmrDataSend_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!Monitor.TryEnter(SendLock))
                return;
            try
            {
                if (!tmrDataSend.Enabled)
                    return;
                byte[] cmd = Interlocked.Exchange(ref Cmd_buff, null);
                if ((cmd != null ? Send(cmd) : Send_Cmd_Request()) && Send_Request())
                {
                    tmrConnection.Stop();
                    tmrConnection.Start();
                    ReadCompleted?.Invoke(RxData);
                }
            }
            finally
            {
                Monitor.Exit(SendLock);
            }
        }

        /// <summary>
        /// Нет верного ответа за интервал контроля связи
        /// </summary>
        private void tmrConnection_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (SendLock)
            {
                if (!tmrDataSend.Enabled)
                    return;
                tmrDataSend.Stop();
                tmrConnection.Stop();
            }
            ConnectionFailure?.Invoke("Нет ответа от извещателя " + AddrDev);
        }
    }
}
