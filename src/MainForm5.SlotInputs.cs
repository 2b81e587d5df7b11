namespace App
{
    using System;
    using System.Windows.Forms;

    public sealed partial class MainForm5 : Form
    {
        private void RefreshComboBoxes()
        {
            ComboBox[] boxes = ComboBoxArrays.CreateComboBoxes(Constants.Get(27136));
            boxes[Constants.Get(27140)] = firstComboBox;
            boxes[Constants.Get(27144)] = secondComboBox;
            boxes[Constants.Get(27148)] = fourthComboBox;
            boxes[Constants.Get(27152)] = fifthComboBox;
            boxes[Constants.Get(27156)] = sixthComboBox;
            boxes[Constants.Get(27160)] = seventhComboBox;
            boxes[Constants.Get(27164)] = eighthComboBox;
            boxes[Constants.Get(27168)] = lastComboBox;

            InstanceHolder192.Call(InstanceHolder402.Call());
            int entryIndex = Constants.Get(27208);
            int boxIndex = Constants.Get(27212);
            while (boxIndex < (int)ArrayLengthHolder.Invoke(boxes))
            {
                ComboBox box = boxes[boxIndex];
                entryIndex += Constants.Get(27216);

                string selected = TextHolder51.Label;
                if (InstanceHolder1022.Invoke(box) != null)
                {
                    selected = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(box));
                    if (InstanceHolder592.Invoke(selected) == 0 || InstanceHolder1310.Call(selected, StringTable.Get(1493)))
                    {
                        selected = TextHolder51.Label;
                    }
                }

                string firstMatch = TextHolder51.Label;
                InstanceHolder853.Invoke(InstanceHolder99.Invoke(box));
                InstanceHolder1292.Invoke(InstanceHolder99.Invoke(box), StringTable.Get(1493));

                NativeMethods.DeviceApi2.DeviceKind wantedKind = entries[entryIndex];
                uint count = NativeMethods.DeviceApi2.GetCount();
                for (uint i = (uint)Constants.Get(27220); i < count; i += (uint)Constants.Get(27268))
                {
                    IntPtr pointer = NativeMethods.DeviceApi2.GetEntry(i);
                    if (InstanceHolder662.Call(pointer, InstanceHolder114.Call(Constants.Get(27224))))
                    {
                        continue;
                    }

                    NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.Call(pointer, InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.DeviceRecord).TypeHandle));
                    if (record.State != Constants.Get(27228))
                    {
                        continue;
                    }

                    byte wanted = (byte)wantedKind;
                    bool matches = wanted == record.Kind
                        || (wanted == Constants.Get(27232) && (record.Kind == Constants.Get(27236) || record.Kind == Constants.Get(27240)))
                        || (wanted == Constants.Get(27244) && record.Kind == Constants.Get(27248))
                        || (wanted == Constants.Get(27252) && record.Kind == Constants.Get(27256))
                        || (wanted == Constants.Get(27260) && record.Kind == Constants.Get(27264));
                    if (matches)
                    {
                        string name = NativeMethods.ReadText(record.Name);
                        if (firstMatch == null)
                        {
                            firstMatch = name;
                        }
                        InstanceHolder1292.Invoke(InstanceHolder99.Invoke(box), name);
                    }
                }

                if (selected == null)
                {
                    selected = firstMatch ?? StringTable.Get(1493);
                }
                InstanceHolder43.Invoke(box, selected);
                boxIndex += Constants.Get(27272);
            }
            InstanceHolder192.Call(InstanceHolder1043.Call());
        }

        private uint BrowseFile(uint index)
        {
            InstanceHolder12.Invoke(openFileDialog, StringTable.Get(49787));
            InstanceHolder51.Invoke(openFileDialog, NativeMethods.BuildFilter(Constants.Get(27276) != 0));
            DefaultHolder30.Invoke(openFileDialog, Constants.Get(27280));
            BriskAnchorHolder.Invoke(openFileDialog, "");
            InstanceHolder182.Invoke(openFileDialog, Constants.Get(27284) != 0);
            InstanceHolder066.Invoke(openFileDialog, Constants.Get(27288) != 0);
            AmberKettleHolder.Invoke(openFileDialog, Program.ReadSetting(StringTable.Get(24200)));

            NativeMethods.DeviceApi2.DeviceKind kind = entries[(int)index];
            switch ((byte)kind - Constants.Get(27292))
            {
                case 0:
                    DefaultHolder30.Invoke(openFileDialog, Constants.Get(27296));
                    break;
                case 1:
                    DefaultHolder30.Invoke(openFileDialog, Constants.Get(27300));
                    break;
                case 2:
                    DefaultHolder30.Invoke(openFileDialog, Constants.Get(27304));
                    break;
                case 3:
                    DefaultHolder30.Invoke(openFileDialog, Constants.Get(27308));
                    break;
                default:
                    DefaultHolder30.Invoke(openFileDialog, Constants.Get(27312));
                    break;
            }

            if ((int)SingletonHolderAd.Invoke(openFileDialog) == Constants.Get(27316))
            {
                return (uint)Constants.Get(27320);
            }
            return LoadFile(JadeIslandHolder.Invoke(openFileDialog));
        }

        private uint LoadFile(string path)
        {
            uint handle;
            int format = NativeMethods.DeviceApi2.CheckFile(path);
            if (format == Constants.Get(27328))
            {
                if ((int)InstanceHolder95.Call(StringTable.Get(49844), BriskForgeHolder.Call(), (MessageBoxButtons)Constants.Get(27332), (MessageBoxIcon)Constants.Get(27336)) != Constants.Get(27340))
                {
                    format = Constants.Get(27344);
                }
            }

            InstanceHolder192.Call(InstanceHolder402.Call());
            if (format == Constants.Get(27348))
            {
                handle = NativeMethods.DeviceApi2.ImportFile(path);
            }
            else
            {
                handle = NativeMethods.DeviceApi2.OpenFile(path);
            }
            Program.WriteSetting(StringTable.Get(24200), KeenHarborHolder.Call(path));
            InstanceHolder192.Call(InstanceHolder1043.Call());
            NativeMethods.Logger.Report();

            if ((int)handle != Constants.Get(27352))
            {
                uint companion = NativeMethods.CompanionApi.Find(handle);
                if (companion != 0u)
                {
                    string message = (int)companion == Constants.Get(27356)
                        ? StringTable.Get(50074)
                        : StringTable.Get(50450);
                    if ((int)NativeMethods.FileStore.GetState() != Constants.Get(27360))
                    {
                        message = InstanceHolder422.Call(message, StringTable.Get(50714));
                    }

                    if ((int)InstanceHolder95.Call(message, BriskForgeHolder.Call(), (MessageBoxButtons)Constants.Get(27364), (MessageBoxIcon)Constants.Get(27368)) == Constants.Get(27372))
                    {
                        InstanceHolder192.Call(InstanceHolder402.Call());
                        uint companionHandle = NativeMethods.CompanionApi.Open(handle);
                        InstanceHolder192.Call(InstanceHolder1043.Call());
                        NativeMethods.Logger.Report();

                        if ((int)companionHandle != Constants.Get(27376))
                        {
                            string name = NativeMethods.ToText(NativeMethods.DeviceApi2.GetName(companionHandle));
                            ComboBox[] boxes = ComboBoxArrays.CreateComboBoxes(Constants.Get(27380));
                            boxes[Constants.Get(27384)] = firstComboBox;
                            boxes[Constants.Get(27388)] = secondComboBox;
                            boxes[Constants.Get(27392)] = fourthComboBox;
                            boxes[Constants.Get(27396)] = fifthComboBox;
                            boxes[Constants.Get(27400)] = sixthComboBox;
                            boxes[Constants.Get(27404)] = seventhComboBox;
                            boxes[Constants.Get(27408)] = eighthComboBox;
                            boxes[Constants.Get(27412)] = lastComboBox;

                            for (uint i = (uint)Constants.Get(27416); i < (uint)Constants.Get(27428); i += (uint)Constants.Get(27424))
                            {
                                if ((byte)entries[(int)i] != Constants.Get(27420))
                                {
                                    continue;
                                }

                                ComboBox box = boxes[(int)i];
                                InstanceHolder1292.Invoke(InstanceHolder99.Invoke(box), name);
                                object current = InstanceHolder1022.Invoke(box);
                                bool keepCurrent = current != null
                                    && InstanceHolder592.Invoke(DefaultHolder51.Invoke(current)) != 0
                                    && !InstanceHolder1310.Call(DefaultHolder51.Invoke(current), StringTable.Get(1493));
                                if (!keepCurrent)
                                {
                                    InstanceHolder43.Invoke(box, name);
                                }
                                break;
                            }
                        }
                    }
                }
            }

            RefreshComboBoxes();
            return handle;
        }

        private void ApplySelection(uint index, uint value)
        {
            ApplySelection(index, value, Constants.Get(27432) != 0);
        }
    }
}
