/*
 * Wraps a serial port with two lock-guarded packet queues and a background worker that moves bytes
 * between the port and the queues. The constructor configures the port, Connect opens it, and
 * StartDataLink launches DataLinkRunner. On each pass, the worker drains incoming bytes into
 * packets on the receive queue and then writes at most one packet from the transmit queue. The
 * worker idles while the port is closed, so Connect and StartDataLink can be called in either
 * order. StopDataLink clears the shared run flag, and callers collect results through RxFIFO_size
 * and RxFIFO_get.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace MBSEMINI
{
    public class SerialDataLink
    {
        /// <summary>
        /// The first three values are results of Connect and the last three are results of
        /// Disconnect.
        /// </summary>
        public enum CONNECTION_STATUS
        {
            OPEN_ERROR = 0,
            OPEN_SUCCESS = 1,
            ALREADY_OPEN = 2,
            CLOSE_SUCCESS = 3,
            CLOSE_ERROR = 4,
            ALREADY_CLOSE = 5,
        };



        /// <summary>
        /// Packets queued by callers for sending; every access locks this queue because the worker
        /// thread dequeues from it at the same time.
        /// </summary>
        private Queue<DataPacket> txFIFO;
        /// <summary>
        /// Packets built by the worker from received bytes, guarded by locking the queue itself.
        /// </summary>
        private Queue<DataPacket> rxFIFO;
        private SerialPort serialPort;
        private string comName;
        /// <summary>
        /// Loop flag read by the worker on every pass; clearing it ends the loop after the current
        /// pass.
        /// </summary>
        bool run = false;
        Thread thread;

        public SerialDataLink(int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            serialPort = new SerialPort();
            serialPort.BaudRate = baudRate;
            serialPort.Parity = parity;
            serialPort.DataBits = dataBits;
            serialPort.StopBits = stopBits;

            txFIFO = new Queue<DataPacket>();
            rxFIFO = new Queue<DataPacket>();
            // The worker is created here but only started by StartDataLink.
            thread = new Thread(DataLinkRunner);
        }

        public void SetCom(string comName)
        {
            this.comName = comName;
        }

        /// <summary>
        /// If the port is already open, returns ALREADY_OPEN without changing the port name. If the
        /// first Open throws, the port is closed and opened once more under the name already set,
        /// and a second failure gives OPEN_ERROR.
        /// </summary>
        public CONNECTION_STATUS Connect(string portName)
        {
            if (serialPort == null) { return CONNECTION_STATUS.OPEN_ERROR; }
            if (serialPort.IsOpen == false)
            {
                try
                {
                    serialPort.PortName = portName;
                    serialPort.Open();
                    return CONNECTION_STATUS.OPEN_SUCCESS;
                }
                catch (Exception)
                {
                    try
                    {
                        serialPort.Close();
                        serialPort.Open();
                        return CONNECTION_STATUS.OPEN_SUCCESS;
                    }
                    catch(Exception)
                    {
                        return CONNECTION_STATUS.OPEN_ERROR;
                    }
                }
            }
            else
            {
                return CONNECTION_STATUS.ALREADY_OPEN;
            }
        }

        public CONNECTION_STATUS Disconnect()
        {
            if (serialPort == null) { return CONNECTION_STATUS.CLOSE_ERROR; }
            if (serialPort.IsOpen == true)
            {
                try
                {
                    serialPort.Close();
                    return CONNECTION_STATUS.CLOSE_SUCCESS;
                }
                catch (Exception)
                {
                    return CONNECTION_STATUS.CLOSE_ERROR;
                }
            }
            else
            {
                return CONNECTION_STATUS.ALREADY_CLOSE;
            }
        }

        public void StartDataLink()
        {
            try
            {
                run = true;
                // Throws if this thread object has already been started, which sends control to
                // the restart path below.
                thread.Start();
            }
            catch (Exception)
            {
                // A thread starts only once: the old worker is let finish its pass and a new one
                // is started in its place.
                run = false;
                thread.Join();
                thread = new Thread(DataLinkRunner);
                run = true;
                thread.Start();
            }

        }

       /// <summary>
       /// Only signals the worker and returns at once; the worker stops after finishing its current
       /// pass, including any sleeps.
       /// </summary>
       public void StopDataLink()
        {
            if (thread.IsAlive == true)
            {
                run = false;
            }
        }

        private void DataLinkRunner()
        {
            // ReadByte waits at most one second for a byte before throwing; the empty catch below
            // swallows that and the loop carries on.
            serialPort.ReadTimeout = 1000;

            while (run == true)
            {
                if (serialPort.IsOpen == true)
                {
                    try
                    {
                        //rx
                        if (serialPort.BytesToRead > 0)
                        {
                            // Incoming bytes are cut into 34-byte packets; index counts bytes in
                            // the current packet and resets after each full one, so only the first
                            // 34 slots of the buffer are used.
                            int index = 0;
                            byte[] buffer = new byte[500];

                            while (serialPort.BytesToRead > 0)
                            {
                                int data = serialPort.ReadByte();

                                if (data != -1)
                                {
                                    buffer[index] = (byte)data;
                                    index++;

                                    if (index == 34)
                                    {
                                        DataPacket p = new DataPacket(buffer, 0, index);
                                        if (p != null) { RxFIFO_put(p); }
                                        index = 0;
                                    }
                                }
                            }
                            // The pause lets the rest of a burst arrive, so bytes arriving in gaps
                            // shorter than 22 ms join the same run of packets.
                            Thread.Sleep(22);

                            while (serialPort.BytesToRead > 0)
                            {
                                while (serialPort.BytesToRead > 0)
                                {
                                    int data = serialPort.ReadByte();

                                    if (data != -1)
                                    {
                                        buffer[index] = (byte)data;
                                        index++;

                                        if (index == 34)
                                        {
                                            DataPacket p = new DataPacket(buffer, 0, index);
                                            if (p != null) { RxFIFO_put(p); }
                                            index = 0;
                                        }
                                    }
                                }
                                Thread.Sleep(22);
                            }

                            // A trailing partial packet is queued with its shorter length; for
                            // example, 80 bytes in one burst give packets of 34, 34 and 12 bytes.
                            if (index > 0)
                            {
                                DataPacket p = new DataPacket(buffer, 0, index);
                                if (p != null) { RxFIFO_put(p); }
                            }

                        }

                        //tx
                        if (TxFIFO_size() > 0)
                        {
                            DataPacket p = TxFIFO_get();
                            serialPort.Write(p.data, 0, p.length);
                        }
                    }
                    catch(Exception)
                    {

                    }


                }
                // The short sleep keeps the loop from spinning while the port is closed or idle.
                Thread.Sleep(1);
            }

        }

        public bool IsConnected()
        {
            return serialPort.IsOpen;
        }

        public bool IsRunning()
        {
            return run;
        }


        public void TxFIFO_put(DataPacket newData)
        {
            lock(txFIFO)
            {
                txFIFO.Enqueue(newData);
            }
        }

        /// <summary>
        /// Queue.Dequeue throws on an empty queue, so callers check TxFIFO_size first, as the
        /// worker does.
        /// </summary>
        public DataPacket TxFIFO_get()
        {
            DataPacket result;
            lock (txFIFO)
            {
                result = txFIFO.Dequeue();
            }
            return result;
        }

        public int TxFIFO_size()
        {
            int result = 0;
            lock (txFIFO)
            {
                result = txFIFO.Count;
            }
            return result;
        }

        /// <summary>
        /// Private, so only the worker adds received packets.
        /// </summary>
        private void RxFIFO_put(DataPacket newData)
        {
            lock (rxFIFO)
            {
                rxFIFO.Enqueue(newData);
            }
        }

        /// <summary>
        /// Throws on an empty queue like TxFIFO_get; check RxFIFO_size before calling.
        /// </summary>
        public DataPacket RxFIFO_get()
        {
            DataPacket result;
            lock (rxFIFO)
            {
                result = rxFIFO.Dequeue();
            }
            return result;
        }

        public int RxFIFO_size()
        {
            int result = 0;
            lock (rxFIFO)
            {
                result = rxFIFO.Count;
            }
            return result;
        }
    }

}
