/*
 * Builds a stack of child panels inside this host form and sizes the host around them, based on a
 * display value and a colour scheme read for that value. ApplyDpi is the entry point. When the
 * value is unchanged, it only re-scales the panels that already exist. When the value changes, it
 * reloads the scheme and calls LayoutPanels. LayoutPanels runs the hide step on every live panel,
 * then shows the primary panel plus whichever others match colorScheme.Kind, placing each one
 * below the last at a running offset. It then sets ContentHeight and ContentWidth from that offset
 * and the form's measurements. Redraw is suspended for the whole layout pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace App
{
    /// <summary>
    /// Owns at most one instance of each panel type. Each field is reused across layouts and only
    /// rebuilt when it is null or when CoralEmberHolder reports true for it.
    /// </summary>
    public sealed class MdiHostForm : Form
    {
        /// <summary>
        /// Computed at the end of LayoutPanels from the primary panel's width and the form's side
        /// measurement. Only meaningful after at least one layout pass.
        /// </summary>
        public int ContentWidth;
        /// <summary>
        /// Computed at the end of LayoutPanels from the stacked panel offsets. It is clamped
        /// against the working area when the stack would be too tall.
        /// </summary>
        public int ContentHeight;

        /// <summary>
        /// Filled in ApplyDpi from the scheme pointer, or reset to default when no scheme is taken.
        /// Its Kind decides which optional panels LayoutPanels shows.
        /// </summary>
        NativeMethods.Appearance.ColorScheme colorScheme;
        /// <summary>
        /// Gates every optional panel in LayoutPanels. When false, only the primary panel is laid
        /// out, and every other live panel gets the hide step.
        /// </summary>
        bool hasScheme;
        /// <summary>
        /// Passed to every panel constructor. Also supplies ScaleX and ScaleY for the margins in
        /// LayoutPanels, so it must be set before the first layout.
        /// </summary>
        MainForm8 mainForm;
        /// <summary>
        /// Panel slots start null. LayoutPanels is the only place in this form that creates them,
        /// and ScalePanels only touches the ones already created.
        /// </summary>
        PrimaryPanelForm primaryPanel;
        SecondaryPanelForm secondaryPanel;
        OptionsForm3 optionsPanel3;
        ValueEditorForm valueEditorPanel;
        SettingsForm2 settingsPanel2;
        SettingsForm3 settingsPanel3;
        ColorOptionsForm colorOptionsPanel;
        MainForm4 mainPanel4;
        OptionsForm5 optionsPanel5;
        OptionsForm optionsPanel;
        OptionsForm2 optionsPanel2;
        ExtraPanelForm extraPanel;
        MainForm2 deviceModelPanel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Compared against the value passed to ApplyDpi. If the first call passes this same
        /// initial value, no layout runs, and because no panel exists yet, that call does nothing.
        /// </summary>
        uint currentDpi = (uint)Constants.GetInt(87752);

        /// <summary>
        /// The main form is stored before InitializeComponent runs, so it is available to anything
        /// that runs during setup.
        /// </summary>
        public MdiHostForm(MainForm8 instance)
        {
            mainForm = instance;

            InitializeComponent();
        }

        /// <summary>
        /// Takes the new value as stateValue and stores it in currentDpi. A full re-layout happens
        /// only when the value differs from the one last seen.
        /// </summary>
        public void ApplyDpi(uint stateValue)
        {
            // The early return keeps an unchanged value from reloading the scheme or rebuilding
            // the stack. Existing panels are still asked to re-apply currentDpi.
            if (stateValue == currentDpi)
            {
                ScalePanels();
                return;
            }
            // Stored before the scheme lookup, because GetScheme and every later panel call read
            // the field rather than the parameter.
            currentDpi = stateValue;
            // A default for hasScheme. It survives only on the branch that takes no scheme; the
            // else branch below overwrites it.
            hasScheme = Constants.GetInt(87516) != 0;

            // The scheme comes back as a raw pointer. The next line decides whether it can be read
            // into a ColorScheme struct.
            IntPtr data = NativeMethods.Appearance.GetScheme(currentDpi);
            // If this test holds, the pointer is not read at all. colorScheme is reset to default,
            // and hasScheme keeps the value set just above.
            if (InstanceHolder662.Invoke(data, InstanceHolder114.Invoke(Constants.GetInt(87520))))
            {
                // A report is made only when the current value differs from the one constant
                // checked here. That constant's value is left as read.
                if ((int)currentDpi != Constants.GetInt(87524))
                {
                    NativeMethods.Logger.Report();
                }
                // Resetting the struct here means a Kind left over from an earlier scheme cannot
                // select panels in the following layout.
                colorScheme = default(NativeMethods.Appearance.ColorScheme);
            }
            else
            {
                // Copies the data behind the pointer into a ColorScheme, using that struct's type
                // handle, so LayoutPanels can read Kind.
                colorScheme = (NativeMethods.Appearance.ColorScheme)CoralJuniperHolder.Invoke(data, InstanceHolder66.Invoke(typeof(NativeMethods.Appearance.ColorScheme).TypeHandle));
                hasScheme = Constants.GetInt(87528) != 0;
            }

            // Runs after both branches, so the stack is rebuilt whenever the value changes,
            // whether or not a scheme was read.
            LayoutPanels();
        }

        /// <summary>
        /// Re-applies currentDpi to each existing panel without creating, hiding or moving
        /// anything. ApplyDpi calls it when the value has not changed.
        /// </summary>
        public void ScalePanels()
        {
            // Every panel passes the same three gates: the field is not null, CoralEmberHolder is
            // false, and InstanceHolder046 is true. Each panel type then receives currentDpi
            // through its own method.
            if (primaryPanel != null) if (!CoralEmberHolder.Call(primaryPanel)) if (InstanceHolder046.Call(primaryPanel)) primaryPanel.ApplyDpi(currentDpi);
            // The secondary panel's method takes no argument, unlike the others, so it does not
            // receive currentDpi here.
            if (secondaryPanel != null) if (!CoralEmberHolder.Call(secondaryPanel)) if (InstanceHolder046.Call(secondaryPanel)) secondaryPanel.ApplyDpi();
            if (optionsPanel3 != null) if (!CoralEmberHolder.Call(optionsPanel3)) if (InstanceHolder046.Call(optionsPanel3)) optionsPanel3.ProcessWindowMessage(currentDpi);
            if (valueEditorPanel != null)
                if (!CoralEmberHolder.Call(valueEditorPanel))
                    if (InstanceHolder046.Call(valueEditorPanel))
                        valueEditorPanel.SetRawValue(currentDpi);
            if (settingsPanel2 != null)
                if (!CoralEmberHolder.Call(settingsPanel2))
                    if (InstanceHolder046.Call(settingsPanel2))
                        settingsPanel2.HandleCode(currentDpi);
            if (settingsPanel3 != null)
                if (!CoralEmberHolder.Call(settingsPanel3))
                    if (InstanceHolder046.Call(settingsPanel3))
                        settingsPanel3.HandleMessage(currentDpi);
            if (colorOptionsPanel != null)
                if (!CoralEmberHolder.Call(colorOptionsPanel))
                    if (InstanceHolder046.Call(colorOptionsPanel))
                        colorOptionsPanel.ApplyDpi(currentDpi);
            if (mainPanel4 != null)
                if (!CoralEmberHolder.Call(mainPanel4))
                    if (InstanceHolder046.Call(mainPanel4))
                        mainPanel4.HandleMessage(currentDpi);
            if (optionsPanel5 != null)
                if (!CoralEmberHolder.Call(optionsPanel5))
                    if (InstanceHolder046.Call(optionsPanel5))
                        optionsPanel5.ProcessMessage(currentDpi);
            if (optionsPanel != null)
                if (!CoralEmberHolder.Call(optionsPanel))
                    if (InstanceHolder046.Call(optionsPanel))
                        optionsPanel.ApplyStyle(currentDpi);
            if (optionsPanel2 != null)
                if (!CoralEmberHolder.Call(optionsPanel2))
                    if (InstanceHolder046.Call(optionsPanel2))
                        optionsPanel2.ApplyDpi(currentDpi);
            if (extraPanel != null)
                if (!CoralEmberHolder.Call(extraPanel))
                    if (InstanceHolder046.Call(extraPanel))
                        extraPanel.ApplyDpi(currentDpi);
            if (deviceModelPanel != null)
                if (!CoralEmberHolder.Call(deviceModelPanel))
                    if (InstanceHolder046.Call(deviceModelPanel))
                        deviceModelPanel.ApplyDpi(currentDpi);
        }

        /// <summary>
        /// Suspends redraw, hides all live panels, and then re-shows the selected ones top to
        /// bottom. num3 is the running vertical offset each panel is placed at before its own
        /// amount is added. For example, if num3 were 30 and the primary ContentHeight were 120,
        /// the next selected panel would receive 150. The order of the blocks below therefore sets
        /// the visual order.
        /// </summary>
        void LayoutPanels()
        {
            // Paired with ResumeRedraw at the end of this method. An exception in between would
            // leave redraw suspended, because there is no try/finally.
            Program.WindowMessenger.SuspendRedraw(this);

            // The hide step runs on every live panel first. The selection below then only has to
            // set up the panels it keeps; the else branches repeat the same step for panels that
            // are not chosen.
            if (primaryPanel != null) if (!CoralEmberHolder.Call(primaryPanel)) GildedKettleHolder.Call(primaryPanel);
            if (secondaryPanel != null) if (!CoralEmberHolder.Call(secondaryPanel)) GildedKettleHolder.Call(secondaryPanel);
            if (settingsPanel2 != null) if (!CoralEmberHolder.Call(settingsPanel2)) GildedKettleHolder.Call(settingsPanel2);
            if (settingsPanel3 != null) if (!CoralEmberHolder.Call(settingsPanel3)) GildedKettleHolder.Call(settingsPanel3);
            if (colorOptionsPanel != null) if (!CoralEmberHolder.Call(colorOptionsPanel)) GildedKettleHolder.Call(colorOptionsPanel);
            if (mainPanel4 != null) if (!CoralEmberHolder.Call(mainPanel4)) GildedKettleHolder.Call(mainPanel4);
            if (optionsPanel5 != null) if (!CoralEmberHolder.Call(optionsPanel5)) GildedKettleHolder.Call(optionsPanel5);
            if (optionsPanel != null) if (!CoralEmberHolder.Call(optionsPanel)) GildedKettleHolder.Call(optionsPanel);
            if (optionsPanel2 != null) if (!CoralEmberHolder.Call(optionsPanel2)) GildedKettleHolder.Call(optionsPanel2);
            if (extraPanel != null) if (!CoralEmberHolder.Call(extraPanel)) GildedKettleHolder.Call(extraPanel);
            if (deviceModelPanel != null) if (!CoralEmberHolder.Call(deviceModelPanel)) GildedKettleHolder.Call(deviceModelPanel);
            if (optionsPanel3 != null) if (!CoralEmberHolder.Call(optionsPanel3)) GildedKettleHolder.Call(optionsPanel3);
            if (valueEditorPanel != null) if (!CoralEmberHolder.Call(valueEditorPanel)) GildedKettleHolder.Call(valueEditorPanel);

            // num starts from the form's measurement, minus a value from the size, and later
            // becomes part of ContentWidth.
            int num = InstanceHolder016.Invoke(this);
            int num2, num3;
            Rectangle workingArea;
            
            Size size = InstanceHolder213.Invoke(this);
            
            num = num - InstanceHolder623.Invoke(ref size);
            int num5 = EagerLanternHolder.Invoke(this);

            // Size is fetched again for the second subtraction, rather than reusing the copy
            // already passed by ref above.
            size = InstanceHolder213.Invoke(this);
            
            // num2 is added into ContentHeight after the panels are stacked.
            num2 = num5 - SingletonHolderAa.Invoke(ref size);
            
            // The starting offset for the first panel.
            num3 = Constants.GetInt(87532);
            // Applies an MdiLayout setting to the host before any panel is attached.
            InstanceHolder272.Invoke(this, (MdiLayout)Constants.GetInt(87536));
            // The primary panel is shown regardless of hasScheme or Kind. It is rebuilt only when
            // missing or when CoralEmberHolder reports true.
            if (primaryPanel == null || CoralEmberHolder.Call(primaryPanel))
            {
                primaryPanel = new PrimaryPanelForm(mainForm, this);
            }

            // Every shown panel gets the same sequence: attach to this host, apply a setting, pass
            // the current offset num3, apply currentDpi through its own method, then the final
            // call. Later panels repeat this pattern.
            InstanceHolder68.Call(primaryPanel, this);
            InstanceHolder068.Call(primaryPanel, Constants.GetInt(87540));
            ServiceHolder84.Call(primaryPanel, num3);
            primaryPanel.ApplyDpi(currentDpi);
            InstanceHolder057.Call(primaryPanel);
            // If the primary panel's own ContentHeight is below the threshold, it is replaced by
            // the value EagerLanternHolder gives for the panel. This keeps the offset from
            // advancing by too little.
            if (primaryPanel.ContentHeight < Constants.GetInt(87544))
            {
                primaryPanel.ContentHeight = EagerLanternHolder.Call(primaryPanel);
            }
            // Only the primary panel advances num3 by its ContentHeight field. The other panels
            // use EagerLanternHolder, except settingsPanel3, which uses PageCount.
            num3 += primaryPanel.ContentHeight;
            // Each optional panel below needs hasScheme and a Kind match. On no match, an existing
            // panel gets the hide step instead.
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87548))
            {
                if (secondaryPanel == null || CoralEmberHolder.Call(secondaryPanel))
                {
                    secondaryPanel = new SecondaryPanelForm(mainForm, this);
                }

                InstanceHolder68.Call(secondaryPanel, this);
                InstanceHolder068.Call(secondaryPanel, Constants.GetInt(87552));
                ServiceHolder84.Call(secondaryPanel, num3);
                secondaryPanel.ApplyDpi();
                InstanceHolder057.Call(secondaryPanel);

                num3 += EagerLanternHolder.Call(secondaryPanel);
            }
            else if (secondaryPanel != null) if (!CoralEmberHolder.Call(secondaryPanel)) GildedKettleHolder.Call(secondaryPanel);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87556))
            {
                if (settingsPanel2 == null || CoralEmberHolder.Call(settingsPanel2))
                {
                    settingsPanel2 = new SettingsForm2(mainForm, this);
                }

                InstanceHolder68.Call(settingsPanel2, this);
                InstanceHolder068.Call(settingsPanel2, Constants.GetInt(87560));
                ServiceHolder84.Call(settingsPanel2, num3);
                settingsPanel2.HandleCode(currentDpi);
                InstanceHolder057.Call(settingsPanel2);

                num3 += EagerLanternHolder.Call(settingsPanel2);
            }
            else if (settingsPanel2 != null) if (!CoralEmberHolder.Call(settingsPanel2)) GildedKettleHolder.Call(settingsPanel2);
            // settingsPanel3 is shown for any one of five Kind values, so it can appear together
            // with a panel selected by a single Kind.
            if (hasScheme)
            {
                if (colorScheme.Kind == Constants.GetInt(87564) || colorScheme.Kind == Constants.GetInt(87568) || colorScheme.Kind == Constants.GetInt(87572) || colorScheme.Kind == Constants.GetInt(87576) || colorScheme.Kind == Constants.GetInt(87580))
                {
                    if (settingsPanel3 == null || CoralEmberHolder.Call(settingsPanel3))
                    {
                        settingsPanel3 = new SettingsForm3(mainForm, this);
                    }

                    InstanceHolder68.Call(settingsPanel3, this);
                    InstanceHolder068.Call(settingsPanel3, Constants.GetInt(87584));
                    ServiceHolder84.Call(settingsPanel3, num3);
                    settingsPanel3.HandleMessage(currentDpi);
                    InstanceHolder057.Call(settingsPanel3);

                    // Same low-value fallback as the primary panel, but applied to PageCount. The
                    // result is also written back into PageCount.
                    if (settingsPanel3.PageCount < Constants.GetInt(87588))
                    {
                        settingsPanel3.PageCount = EagerLanternHolder.Call(settingsPanel3);
                    }
                    num3 += settingsPanel3.PageCount;
                }
                else if (settingsPanel3 != null) if (!CoralEmberHolder.Call(settingsPanel3)) GildedKettleHolder.Call(settingsPanel3);
            }
            else if (settingsPanel3 != null) if (!CoralEmberHolder.Call(settingsPanel3)) GildedKettleHolder.Call(settingsPanel3);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87592))
            {
                if (deviceModelPanel == null || CoralEmberHolder.Call(deviceModelPanel))
                {
                    deviceModelPanel = new MainForm2(mainForm);
                }

                InstanceHolder68.Call(deviceModelPanel, this);
                InstanceHolder068.Call(deviceModelPanel, Constants.GetInt(87596));
                ServiceHolder84.Call(deviceModelPanel, num3);
                deviceModelPanel.ApplyDpi(currentDpi);
                InstanceHolder057.Call(deviceModelPanel);

                num3 += EagerLanternHolder.Call(deviceModelPanel);
            }
            else if (deviceModelPanel != null) if (!CoralEmberHolder.Call(deviceModelPanel)) GildedKettleHolder.Call(deviceModelPanel);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87600))
            {
                if (colorOptionsPanel == null || CoralEmberHolder.Call(colorOptionsPanel))
                {
                    colorOptionsPanel = new ColorOptionsForm(mainForm);
                }

                InstanceHolder68.Call(colorOptionsPanel, this);
                InstanceHolder068.Call(colorOptionsPanel, Constants.GetInt(87604));
                ServiceHolder84.Call(colorOptionsPanel, num3);
                colorOptionsPanel.ApplyDpi(currentDpi);
                InstanceHolder057.Call(colorOptionsPanel);

                num3 += EagerLanternHolder.Call(colorOptionsPanel);
            }
            else if (colorOptionsPanel != null) if (!CoralEmberHolder.Call(colorOptionsPanel)) GildedKettleHolder.Call(colorOptionsPanel);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87608))
            {
                if (mainPanel4 == null || CoralEmberHolder.Call(mainPanel4))
                {
                    mainPanel4 = new MainForm4(mainForm, this);
                }

                InstanceHolder68.Call(mainPanel4, this);
                InstanceHolder068.Call(mainPanel4, Constants.GetInt(87612));
                ServiceHolder84.Call(mainPanel4, num3);
                mainPanel4.HandleMessage(currentDpi);
                InstanceHolder057.Call(mainPanel4);

                num3 += EagerLanternHolder.Call(mainPanel4);
            }
            else if (mainPanel4 != null) if (!CoralEmberHolder.Call(mainPanel4)) GildedKettleHolder.Call(mainPanel4);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87616))
            {
                if (optionsPanel5 == null || CoralEmberHolder.Call(optionsPanel5))
                {
                    optionsPanel5 = new OptionsForm5(mainForm);
                }

                InstanceHolder68.Call(optionsPanel5, this);
                InstanceHolder068.Call(optionsPanel5, Constants.GetInt(87620));
                ServiceHolder84.Call(optionsPanel5, num3);
                optionsPanel5.ProcessMessage(currentDpi);
                InstanceHolder057.Call(optionsPanel5);

                num3 += EagerLanternHolder.Call(optionsPanel5);
            }
            else if (optionsPanel5 != null) if (!CoralEmberHolder.Call(optionsPanel5)) GildedKettleHolder.Call(optionsPanel5);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87624))
            {
                if (optionsPanel == null || CoralEmberHolder.Call(optionsPanel))
                {
                    optionsPanel = new OptionsForm(mainForm);
                }

                InstanceHolder68.Call(optionsPanel, this);
                InstanceHolder068.Call(optionsPanel, Constants.GetInt(87628));
                ServiceHolder84.Call(optionsPanel, num3);
                optionsPanel.ApplyStyle(currentDpi);
                InstanceHolder057.Call(optionsPanel);

                num3 += EagerLanternHolder.Call(optionsPanel);
            }
            else if (optionsPanel != null) if (!CoralEmberHolder.Call(optionsPanel)) GildedKettleHolder.Call(optionsPanel);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87632))
            {
                if (optionsPanel2 == null || CoralEmberHolder.Call(optionsPanel2))
                {
                    optionsPanel2 = new OptionsForm2(mainForm, this);
                }
                InstanceHolder68.Call(optionsPanel2, this);
                InstanceHolder068.Call(optionsPanel2, Constants.GetInt(87636));
                ServiceHolder84.Call(optionsPanel2, num3);
                optionsPanel2.ApplyDpi(currentDpi);
                InstanceHolder057.Call(optionsPanel2);

                num3 += EagerLanternHolder.Call(optionsPanel2);
            }
            else if (optionsPanel2 != null) if (!CoralEmberHolder.Call(optionsPanel2)) GildedKettleHolder.Call(optionsPanel2);
            if (hasScheme && colorScheme.Kind == Constants.GetInt(87640))
            {
                if (extraPanel == null || CoralEmberHolder.Call(extraPanel))
                {
                    extraPanel = new ExtraPanelForm(mainForm, this);
                }
                InstanceHolder68.Call(extraPanel, this);
                InstanceHolder068.Call(extraPanel, Constants.GetInt(87644));
                ServiceHolder84.Call(extraPanel, num3);
                extraPanel.ApplyDpi(currentDpi);
                InstanceHolder057.Call(extraPanel);

                num3 += EagerLanternHolder.Call(extraPanel);
            }
            else if (extraPanel != null) if (!CoralEmberHolder.Call(extraPanel)) GildedKettleHolder.Call(extraPanel);
            // Unlike the other panels, optionsPanel3 is shown for every Kind except one, as long
            // as a scheme is present.
            if (hasScheme && colorScheme.Kind != Constants.GetInt(87648))
            {
                if (optionsPanel3 == null || CoralEmberHolder.Call(optionsPanel3))
                {
                    optionsPanel3 = new OptionsForm3(mainForm);
                }

                InstanceHolder68.Call(optionsPanel3, this);
                InstanceHolder068.Call(optionsPanel3, Constants.GetInt(87652));
                ServiceHolder84.Call(optionsPanel3, num3);
                optionsPanel3.ProcessWindowMessage(currentDpi);
                InstanceHolder057.Call(optionsPanel3);

                num3 += EagerLanternHolder.Call(optionsPanel3);
            }
            else if (optionsPanel3 != null) if (!CoralEmberHolder.Call(optionsPanel3)) GildedKettleHolder.Call(optionsPanel3);
            // valueEditorPanel matches two Kind values and is placed last, below every other
            // selected panel.
            if (hasScheme)
            {
                if (colorScheme.Kind == Constants.GetInt(87656) || colorScheme.Kind == Constants.GetInt(87660))
                {
                    if (valueEditorPanel == null || CoralEmberHolder.Call(valueEditorPanel))
                    {
                        valueEditorPanel = new ValueEditorForm(mainForm);
                    }
                    InstanceHolder68.Call(valueEditorPanel, this);
                    InstanceHolder068.Call(valueEditorPanel, Constants.GetInt(87664));
                    ServiceHolder84.Call(valueEditorPanel, num3);
                    valueEditorPanel.SetRawValue(currentDpi);
                    InstanceHolder057.Call(valueEditorPanel);

                    num3 += EagerLanternHolder.Call(valueEditorPanel);
                }
                else if (valueEditorPanel != null) if (!CoralEmberHolder.Call(valueEditorPanel)) GildedKettleHolder.Call(valueEditorPanel);
            }
            else if (valueEditorPanel != null) if (!CoralEmberHolder.Call(valueEditorPanel)) GildedKettleHolder.Call(valueEditorPanel);

            // ContentHeight is the stacked offset plus num2 plus a margin scaled through the main
            // form.
            ContentHeight = num3 + num2 + mainForm.ScaleY(Constants.GetInt(87668));
            workingArea = InstanceHolder115.Invoke(this);
            // If that height would exceed the working-area measure minus a scaled margin, the
            // height is clamped. num is widened at the same time, so the width grows by a scaled
            // amount whenever the height is limited.
            if (ContentHeight > InstanceHolder672.Invoke(ref workingArea) - mainForm.ScaleY(Constants.GetInt(87672)))
            {
                ContentHeight = InstanceHolder672.Invoke(ref workingArea) - mainForm.ScaleY(Constants.GetInt(87676));
                num += mainForm.ScaleX(Constants.GetInt(87680));
            }

            // The width comes from the primary panel's measurement plus num. The primary panel is
            // always non-null here, because it was created above.
            ContentWidth = InstanceHolder016.Call(primaryPanel) + num + mainForm.ScaleX(Constants.GetInt(87684));

            // The computed height and width are pushed to the form only after both have been
            // computed.
            InstanceHolder47.Invoke(this, ContentHeight);
            ServiceHolder107.Invoke(this, ContentWidth);

            Program.WindowMessenger.ResumeRedraw(this);
        }

        private void HandleIgnoredEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registered in InitializeComponent. It forwards a fixed boolean to the primary panel's
        /// SetActive, using the same two gates as ScalePanels.
        /// </summary>
        private void HandleHostEvent(object sender, EventArgs e)
        {
            if (primaryPanel != null) if (!CoralEmberHolder.Call(primaryPanel)) if (InstanceHolder046.Call(primaryPanel)) primaryPanel.SetActive(Constants.GetInt(87688) != 0);
        }

        /// <summary>
        /// Releases the components container when disposing, then passes the disposing flag on
        /// through InstanceHolder722.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    DefaultHolder124.Call(components);
                }
            }
            InstanceHolder722.Invoke(this, disposing);
        }

        /// <summary>
        /// Sets the form's scaling, size, border, window flags, text values and start position from
        /// the constants and string tables. It then wires HandleHostEvent and HandleIgnoredEvent as
        /// handlers, and finishes with one more flag.
        /// </summary>
        private void InitializeComponent()
        {
            DualHolderA.Invoke(this);
            HollowIslandHolder.Invoke(this, new SizeF(Constants.GetFloat(87692), Constants.GetFloat(87696)));
            FallowJuniperHolder.Invoke(this, (AutoScaleMode)Constants.GetInt(87700));
            InstanceHolder862.Invoke(this, new Size(Constants.GetInt(87704), Constants.GetInt(87708)));
            InstanceHolder125.Invoke(this, (FormBorderStyle)Constants.GetInt(87712));
            SingletonHolderF.Invoke(this, Constants.GetInt(87716) != 0);
            EagerForgeHolder.Invoke(this, Constants.GetInt(87720) != 0);
            SingletonHolderH.Invoke(this, Constants.GetInt(87724) != 0);
            JadeForgeHolder.Call(this, new Size(Constants.GetInt(87728), Constants.GetInt(87732)));
            InstanceHolder039.Invoke(this, StringTable.Get(124376));
            InstanceHolder058.Invoke(this, Constants.GetInt(87736) != 0);
            InstanceHolder09.Invoke(this, Constants.GetInt(87740) != 0);
            InstanceHolder392.Invoke(this, (FormStartPosition)Constants.GetInt(87744));
            SingletonHolderBc.Call(this, StringTable.Get(124405));
            HollowForgeHolder.Invoke(this, new EventHandler(HandleHostEvent));
            InstanceHolder04.Invoke(this, new EventHandler(HandleIgnoredEvent));
            KeenLanternHolder.Invoke(this, Constants.GetInt(87748) != 0);
        }
    }
}
