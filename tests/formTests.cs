using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using deviceStandIn;
using TestDll.controlInterface;
using Xunit;

namespace usbLan.Tests
{
    /// <summary>
    /// Drives each form as a user does, in Xvfb: it is shown, its controls are set and its buttons
    /// clicked, and each message box a click opens is read and closed.
    /// </summary>
    [Collection("serial link")]
    public class formTests : IDisposable
    {
        /// <summary>
        /// Tests read this instrument's fields to check what a form's commands changed, for example
        /// attenuatorStep after a set.
        /// </summary>
        readonly device instrument = testDevice.instrument;
        /// <summary>
        /// Set by connected() or by the test itself; Dispose needs it, so every test must create a
        /// form.
        /// </summary>
        Form form;

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Builds and shows the form, picks Ethernet with 127.0.0.1 and the test device's port, and
        /// connects.
        /// </summary>
        Form connected(Type formType)
        {
            // Called before the form is built; deviceErrorCodeReachesTheFormsHint relies on
            // attenuatorStep being 0 afterwards, whichever test ran before.
            testDevice.reset();
            form = (Form)Activator.CreateInstance(formType);
            // The form must be shown, because a button's PerformClick raises Click only when the
            // button can be selected, and that needs it visible.
            form.Show();
            click("rbLan");
            control<ComboBox>("cbbLocalIP").Text = "127.0.0.1";
            control<TextBox>("tbDeviceIP").Text = "127.0.0.1";
            control<NumericUpDown>("nudDevicePort").Value = testDevice.port;
            // A successful connect opens no message box. The same button then offers to close,
            // which is why close() clicks it again and expects the first caption back.
            Assert.Empty(click("btConnect"));
            Assert.Equal("Close Connect", control<Button>("btConnect").Text);
            return form;
        }

        void close()
        {
            Assert.Empty(click("btConnect"));
            Assert.Equal("Connect Device", control<Button>("btConnect").Text);
        }

        /// <summary>
        /// Reads the private instance field of that name by reflection. A misspelt name makes
        /// GetField return null, so GetValue throws NullReferenceException; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        T control<T>(string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks the control and returns the text of each message box that the click opened,
        /// closing it the way a user would.
        /// </summary>
        List<string> click(string name)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks through this thread's message loop, and a message box
            // runs its own modal loop, so the timer fires while the box is open and lets
            // PerformClick return. Disposing the timer after the click stops it from catching
            // boxes opened later.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // MessageBoxForm and its msgbox_text field are Mono's internal message box
                    // type, matched by name. ToList copies the open forms first because Close
                    // changes Application.OpenForms during the loop. Boxes that open one after
                    // another are each caught by a later tick, so messages keeps their order.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // A control that is neither a Button nor a RadioButton throws InvalidCastException
                // in the cast below.
                Button button = control<Control>(name) as Button;
                if (button != null) button.PerformClick();
                else control<RadioButton>(name).PerformClick();
            }
            return messages;
        }

        /// <summary>
        /// The attenuator and phase shifter forms share their layout; each row runs one of them.
        /// </summary>
        [Theory]
        [InlineData(typeof(attenuatorForm), "btSetAttenuation", "Set Attenuation successful!", 0.5)]
        [InlineData(typeof(phaseShifterForm), "btSetPhaseValue", "Set phase value successful!", 5.625)]
        public void stepFormListsStepsSetsOneAndQueries(Type formType, string setButton, string setHint, double stepsize)
        {
            connected(formType);
            Assert.Equal(device.IDENTITY, control<TextBox>("tbDeviceInfos").Text);
            Assert.Equal(new[] { "Get stepsize successful!" }, click("btGetStepsize"));
            ComboBox values = control<ComboBox>("cbbAttValue");
            Assert.Equal(Enumerable.Range(0, 64).Select(i => (i * stepsize).ToString()), values.Items.Cast<string>());
            values.SelectedIndex = 7;
            Assert.Equal(new[] { setHint }, click(setButton));
            Assert.Equal(7, formType == typeof(attenuatorForm) ? instrument.attenuatorStep : instrument.phaseShifterStep);
            Assert.Equal(new[] { "Get settings successful!" }, click("btQuery"));
            Assert.Equal("7", control<TextBox>("tbQuery").Text);
            close();
        }

        [Fact]
        public void deviceErrorCodeReachesTheFormsHint()
        {
            connected(typeof(attenuatorForm));
            control<NumericUpDown>("nudControlBits").Value = 7;
            click("btGetStepsize");
            control<ComboBox>("cbbAttValue").SelectedIndex = 100;
            Assert.Equal(new[] { "Out of range parameters" }, click("btSetAttenuation"));
            Assert.Equal("E5", control<TextBox>("tbRecStr").Text);
            Assert.Equal(0, instrument.attenuatorStep);
        }

        [Fact]
        public void switchFormOpensAndCyclesChannels()
        {
            connected(typeof(switchForm));
            // Here index 2 is channel 3, one more than the index. The multichannel form's
            // cbbChannel instead counts from 0, which means all eight.
            control<ComboBox>("cbbChannel").SelectedIndex = 2;
            Assert.Empty(click("btOpenChannel"));
            Assert.Equal(3, instrument.switchOpen);
            // The button toggles: the second click closes the switch, which clears switchOpen, and
            // the caption goes back to ON.
            click("btOpenChannel");
            Assert.Equal(0, instrument.switchOpen);
            Assert.Equal("ON", control<Button>("btOpenChannel").Text);

            // The single cycle runs on the channel still selected above. The test sets only the
            // period to 20; the width of 5 comes from the form as it stands.
            control<NumericUpDown>("nudPeriod").Value = 20;
            click("btSingleStart");
            Assert.Equal(new[] { 3 }, instrument.switchCycle);
            Assert.Equal(new[] { 20m, 5m }, new[] { instrument.switchPeriod, instrument.switchWidth });
            click("btSingleStart");
            Assert.Empty(instrument.switchCycle);

            // The designer adds C8 before C1; the channels still go out in ascending order.
            control<CheckBox>("cbCH8").Checked = true;
            control<CheckBox>("cbCH1").Checked = true;
            click("btMultiStart");
            Assert.Equal(new[] { 1, 8 }, instrument.switchCycle);
            click("btMultiStart");
            Assert.Empty(instrument.switchCycle);
            Assert.Equal("OK", control<TextBox>("tbRecStr").Text);
            close();
        }

        [Fact]
        public void multichannelFormSetsStartsAndQueriesEachItem()
        {
            connected(typeof(multichannelAttenuatorForm));
            control<NumericUpDown>("nudChannelNumber").Value = 2;
            Assert.Equal(new[] { "Get Control Bits successful!" }, click("btGetControlBits"));
            Assert.Equal("6", control<TextBox>("tbControlBits").Text);
            Assert.Equal(new[] { "Get stepsize successful!" }, click("btGetStepsize"));
            Assert.Equal(64, control<ComboBox>("cbbFixedAttenuation").Items.Count);
            Assert.Equal(31.5, control<ComboBox>("cbbStopValue").Items[63]);

            control<ComboBox>("cbbFixedAttenuation").SelectedIndex = 10;
            // Setting a fixed value sends two commands, the step and then the start. The box shows
            // both replies on separate lines, and the start turns channel 2's status to 1.
            Assert.Equal(new[] { "Set fixed attenuation successful!" }, click("btSetFixedAttenuation"));
            Assert.Equal("OK\r\nOK", control<TextBox>("tbReceiveFixed").Text);
            Assert.Equal(10, instrument.multiAttenuator.fixedStep[2]);
            Assert.Equal(1, instrument.multiAttenuator.status[2]);

            control<ComboBox>("cbbStopValue").SelectedIndex = 20;
            // Only the stop value is chosen; start 0, multiple 1, dwell 0.1 and count 0 come from
            // the form as it stands. Starting the loop sets status 2, which the status query below
            // reads.
            Assert.Equal(new[] { "Set cycle successful!" }, click("btStartCycle"));
            Assert.Equal("0-20-1-0.1-0", instrument.multiAttenuator.loop[2]);

            // This index is the channel number: 2 queries channel 2, and 0 further down asks for
            // all eight.
            control<ComboBox>("cbbChannel").SelectedIndex = 2;
            Dictionary<string, string> replies = new Dictionary<string, string>
            {
                { "rbInformation", device.IDENTITY }, { "rbMAC", device.MAC }, { "rbProtect", device.PROTECTION_STATUS },
                { "rbBits", "6" }, { "rbStep", "2:10" }, { "rbStepsize", "0.5" }, { "rbStatus", "2" }, { "rbLoopset", "2:0-20-1-0.1-0" },
            };
            foreach (KeyValuePair<string, string> item in replies)
            {
                click(item.Key);
                Assert.Equal(new[] { "Query successful!" }, click("btQuery"));
                Assert.Equal(item.Value, control<TextBox>("tbRecStr").Text);
            }
            control<ComboBox>("cbbChannel").SelectedIndex = 0;
            click("rbStatus");
            click("btQuery");
            // Channel 2 went from 1 after the fixed start to 2 when the loop started; the other
            // seven stay 0.
            Assert.Equal("0,2,0,0,0,0,0,0", control<TextBox>("tbRecStr").Text);
            close();

            // Closing the form closes the link it holds.
            click("btConnect");
            Socket link = control<Socket>("tcpConnect");
            Assert.True(link.Connected);
            form.Close();
            Assert.False(link.Connected);
        }

        [Fact]
        public void connectFailsPlainlyAndCloseReleasesTheOpenLink()
        {
            // Built without connected(), so no reset runs here. An empty device address must give
            // exactly one Connect failure! box.
            form = new switchForm();
            form.Show();
            click("rbLan");
            control<TextBox>("tbDeviceIP").Text = "";
            Assert.Equal(new[] { "Connect failure!" }, click("btConnect"));

            // Picking the other interface while connected still closes the serial port.
            click("rbUSB");
            control<ComboBox>("cbbCOMx").Text = serialLink.PORT;
            Assert.Empty(click("btConnect"));
            Assert.Equal(device.IDENTITY, control<TextBox>("tbDeviceInfos").Text);
            SerialPort usb = control<SerialPort>("usbPort");
            // rbLan is picked while the serial link is open, and then the connect button closes
            // the link; the serial port must still end up closed.
            click("rbLan");
            close();
            Assert.False(usb.IsOpen);
        }
    }
}
