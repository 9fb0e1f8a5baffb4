// Stand-in for SerialPort.DataReceived, which Mono never raises on Linux.
// One background thread looks every 20 ms at the open forms' SerialPort fields
// and, for each open port with bytes waiting, raises DataReceived through
// Mono's internal SerialPort.OnDataReceived, as the serial driver's event
// thread does on Windows. The handler runs on this thread, one port after the
// other, so a port's event is never raised again before its handler returns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SoltaTixPump
{
    public static class Pump
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly object sync = new object();
        static Thread thread;

        // Starts the pump in the calling AppDomain; later calls do nothing.
        public static void Start()
        {
            lock (sync)
            {
                if (thread != null)
                    return;
                thread = new Thread(Run);
                thread.IsBackground = true;
                thread.Name = "DataReceived pump";
                thread.Start();
            }
        }

        static void Run()
        {
            MethodInfo raise_info = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            Action<SerialPort, SerialDataReceivedEventArgs> raise = (Action<SerialPort, SerialDataReceivedEventArgs>)
                Delegate.CreateDelegate(typeof(Action<SerialPort, SerialDataReceivedEventArgs>), raise_info);
            SerialDataReceivedEventArgs chars = (SerialDataReceivedEventArgs)typeof(SerialDataReceivedEventArgs)
                .GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialData) }, null)
                .Invoke(new object[] { SerialData.Chars });
            List<SerialPort> ports = new List<SerialPort>();

            while (true)
            {
                Thread.Sleep(20);

                // The UI thread may open or close a form while the list is copied; a form closed
                // between Count and CopyTo leaves an empty slot, which is skipped below.
                Form[] forms;
                try
                {
                    ICollection open = Application.OpenForms;
                    forms = new Form[open.Count];
                    open.CopyTo(forms, 0);
                }
                catch (Exception)
                {
                    continue;
                }

                ports.Clear();
                foreach (Form form in forms)
                    for (Type t = form == null ? null : form.GetType(); t != null; t = t.BaseType)
                        foreach (FieldInfo f in t.GetFields(Fields))
                            if (typeof(SerialPort).IsAssignableFrom(f.FieldType))
                            {
                                SerialPort sp = f.GetValue(form) as SerialPort;
                                if (sp != null && !ports.Contains(sp))
                                    ports.Add(sp);
                            }

                foreach (SerialPort sp in ports)
                {
                    // The port may be closed or disposed meanwhile.
                    bool waiting;
                    try
                    {
                        waiting = sp.IsOpen && sp.BytesToRead > 0;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (waiting)
                        raise(sp, chars);
                }
            }
        }
    }
}
