/*
 * Drives the panel form against the simulated sensor, directly or through RecordingComm, which
 * records what the panel logs and which ports it sets and can make Send throw. Most tests open the
 * form through WithPanel and click or set its controls. The Show test instead goes through MyGUI
 * and reads the controls from an Application.Idle handler, then closes the form so that Show
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AnyI2C;
using Xunit;

namespace Si7020_I2CS.Tests
{
    public class PanelTests
    {
        // The host's comm object as the stand-in from stubs/, with what the panel logs and sets kept,
        // and an adapter that can be unplugged.
        class RecordingComm : CommInterface
        {
            readonly SimulatedComm Host;
            public readonly List<string> Log = new List<string>();
            public readonly List<byte> PortsSet = new List<byte>();
            public bool Unplugged;

            public RecordingComm(SimulatedComm host)
            {
                Host = host;
            }

            public void LogText(string text)
            {
                Log.Add(text);
                Host.LogText(text);
            }

            public byte GetDefaultAddress()
            {
                return Host.GetDefaultAddress();
            }

            public byte GetPort()
            {
                return Host.GetPort();
            }

            public void SetPort(byte port)
            {
                PortsSet.Add(port);
                Host.SetPort(port);
            }

            public byte[] Send(byte[] data, int readCount)
            {
                if (Unplugged)
                {
                    // Stands in for a failing adapter: the panel must catch this itself, or the
                    // click would fail the test.
                    throw new InvalidOperationException("Adapter unplugged");
                }
                return Host.Send(data, readCount);
            }
        }

        // Attach, then Show, as MyGUI does but not modal, so a test can click and read the controls.
        static void WithPanel(CommInterface com, Action<frmI2CS> test)
        {
            frmI2CS f = new frmI2CS();
            f.Attach(com);
            f.Show();
            try
            {
                test(f);
            }
            finally
            {
                // In finally, so that a failed assertion still closes the form and leaves no
                // window open for later tests.
                f.Close();
            }
        }

        [Fact]
        public void ShowOpensWithTheHostsAddressAndPortAndLogsOpenAndClose()
        {
            RecordingComm com = new RecordingComm(new SimulatedComm(56.5, 41.01, 1));
            decimal address = -1, port = -1;
            List<string> logOnOpen = null;
            // Set to null first so the lambda can name itself and unsubscribe.
            EventHandler closeWhenIdle = null;
            closeWhenIdle = (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    frmI2CS f = open as frmI2CS;
                    if (f != null)
                    {
                        // Unsubscribes before closing, so later idle events don't read the form
                        // again.
                        Application.Idle -= closeWhenIdle;
                        address = f.numAddress.Value;
                        port = f.numPort.Value;
                        logOnOpen = new List<string>(com.Log);
                        f.Close();
                        return;
                    }
                }
            };
            Application.Idle += closeWhenIdle;

            // Returns only after the Idle handler has closed the form, so the captured values are
            // already set by the time the asserts run.
            new MyGUI().Show(com);

            Assert.Equal(new[] { "GUI Opened" }, logOnOpen);
            // 64 is 0x40, the simulator's default address.
            Assert.Equal(64, address);
            Assert.Equal(1, port);
            // Exactly one SetPort call is expected, with the host's port 1.
            Assert.Equal(new byte[] { 1 }, com.PortsSet);
            Assert.Equal(new[] { "GUI Opened", "GUI Closed" }, com.Log);
        }

        [Fact]
        public void ReadShowsHumidityAndTemperature()
        {
            WithPanel(new SimulatedComm(56.5, 41.01, 1), f =>
            {
                f.btnRead.PerformClick();

                // 56.5 % and 41.01 °C both give the raw value 32768 (0x80 0x00) in the simulator,
                // so each reading must survive that round trip to two decimals.
                Assert.Equal("56.50", f.lbH.Text);
                Assert.Equal("41.01", f.lbT.Text);
                Assert.False(f.lbError.Visible);
            });
        }

        [Fact]
        public void ReadThatFailsOrGetsNoAnswerKeepsValuesAndShowsError()
        {
            RecordingComm com = new RecordingComm(new SimulatedComm(56.5, 41.01, 1));
            WithPanel(com, f =>
            {
                // A good read first, so the failing reads can be checked to leave its values in
                // place.
                f.btnRead.PerformClick();
                com.Unplugged = true;
                f.btnRead.PerformClick();
                Assert.Equal("56.50", f.lbH.Text);
                Assert.True(f.lbError.Visible);

                com.Unplugged = false;
                // The simulator answers only address 0x40, so this read gets null rather than an
                // exception.
                f.numAddress.Value = 65;
                f.btnRead.PerformClick();
                Assert.Equal("56.50", f.lbH.Text);
                Assert.Equal("41.01", f.lbT.Text);
                Assert.True(f.lbError.Visible);
            });
        }

        [Fact]
        public void PortControlSetsTheHostsPort()
        {
            SimulatedComm com = new SimulatedComm(56.5, 41.01, 1);
            WithPanel(com, f =>
            {
                f.numPort.Value = 3;

                Assert.Equal(3, com.GetPort());
            });
        }
    }
}
