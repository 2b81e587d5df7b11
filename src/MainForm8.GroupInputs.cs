using System;
using System.Collections;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        private void ApplyItems(object sender, EventArgs e)
        {
            if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(listView)) < Constants.GetInt(96472))
            {
                InstanceHolder95.Call(StringTable.Get(140239), Caption, (MessageBoxButtons)Constants.GetInt(96476), (MessageBoxIcon)Constants.GetInt(96480));
                return;
            }

            NativeMethods.FileStore.Checkpoint();

            uint groupId = (uint)Constants.GetInt(96484);
            uint firstGroupId = (uint)Constants.GetInt(96488);
            IntPtr pointer;
            NativeMethods.DeviceApi2.DeviceRecord record;
            uint groupCount = (uint)Constants.GetInt(96492);
            uint itemCount = (uint)Constants.GetInt(96496);
            uint sameGroupCount = (uint)Constants.GetInt(96500);
            bool joinGroup = (byte)Constants.GetInt(96504) != 0;
            uint groupKind;
            IEnumerator items = SingletonHolderAc.Invoke(IvoryAnchorHolder.Invoke(listView));
            uint id;
            IDisposable disposable;

            try
            {
                while (InstanceHolder1011.Invoke(items))
                {
                    id = NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(ItemFormatter.Convert(SingletonHolderAi.Invoke(items))));
                    if ((int)id != Constants.GetInt(96508))
                    {
                        pointer = NativeMethods.DeviceApi2.GetPointer(id);
                        if (!InstanceHolder662.Call(pointer, InstanceHolder114.Call(Constants.GetInt(96512))))
                        {
                            record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.Call(pointer, InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.DeviceRecord).TypeHandle));
                            if (record.Type == Constants.GetInt(96516) || record.Type == Constants.GetInt(96520) || record.Type == Constants.GetInt(96524))
                            {
                                if (groupCount == 0u)
                                {
                                    firstGroupId = id;
                                }
                                groupCount += (uint)Constants.GetInt(96528);
                            }
                            else
                            {
                                if (itemCount == 0u)
                                {
                                    groupId = record.Group;
                                }
                                itemCount += (uint)Constants.GetInt(96532);
                                if (groupId == record.Group)
                                {
                                    sameGroupCount += (uint)Constants.GetInt(96536);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                disposable = DisposableCasts.AsDisposable(items);
                if (disposable != null)
                {
                    DefaultHolder124.Invoke(disposable);
                }
            }

            if ((int)groupId == Constants.GetInt(96540))
            {
                groupId = firstGroupId;
                joinGroup = (byte)Constants.GetInt(96544) != 0;
            }

            if (itemCount < (uint)Constants.GetInt(96548))
            {
                if (groupCount > (uint)Constants.GetInt(96552))
                {
                    items = SingletonHolderAc.Invoke(IvoryAnchorHolder.Invoke(listView));
                    try
                    {
                        while (InstanceHolder1011.Invoke(items))
                        {
                            NativeMethods.DeviceApi2.Release(NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(ItemFormatter.Convert(SingletonHolderAi.Invoke(items)))));
                        }
                    }
                    finally
                    {
                        disposable = DisposableCasts.AsDisposable(items);
                        if (disposable != null)
                        {
                            DefaultHolder124.Invoke(disposable);
                        }
                    }
                }
                groupId = (uint)Constants.GetInt(96556);
            }
            else if (sameGroupCount != itemCount || (int)groupId == Constants.GetInt(96560))
            {
                uint firstId = groupId;
                uint kind = (uint)Constants.GetInt(96564);
                items = SingletonHolderAc.Invoke(IvoryAnchorHolder.Invoke(listView));
                try
                {
                    while (InstanceHolder1011.Invoke(items))
                    {
                        uint itemKind;
                        uint itemId = NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(ItemFormatter.Convert(SingletonHolderAi.Invoke(items))));
                        if ((int)itemId != Constants.GetInt(96568))
                        {
                            if ((int)firstId == Constants.GetInt(96572))
                            {
                                firstId = itemId;
                            }
                            itemKind = NativeMethods.DeviceApi2.GetKind(itemId);
                            if ((int)itemKind == Constants.GetInt(96576))
                            {
                                itemKind = (uint)Constants.GetInt(96580);
                            }
                            else if ((int)itemKind == Constants.GetInt(96584))
                            {
                                itemKind = (uint)Constants.GetInt(96588);
                            }
                            else if ((int)itemKind == Constants.GetInt(96592))
                            {
                                itemKind = (uint)Constants.GetInt(96596);
                            }
                            else if ((int)itemKind == Constants.GetInt(96600))
                            {
                                continue;
                            }

                            if ((int)itemKind != Constants.GetInt(96604) && (int)itemKind != Constants.GetInt(96608))
                            {
                                if ((int)itemKind == Constants.GetInt(96612))
                                {
                                    if (NativeMethods.Matching.CanCombine(itemId, firstId) == 0u)
                                    {
                                        InstanceHolder95.Call(StringTable.Get(140356), Caption, (MessageBoxButtons)Constants.GetInt(96616), (MessageBoxIcon)Constants.GetInt(96620));
                                        return;
                                    }
                                }
                                else
                                {
                                    itemKind = (uint)Constants.GetInt(96624);
                                }
                            }

                            if (kind == 0u)
                            {
                                kind = itemKind;
                            }
                            if (kind != itemKind || itemKind == 0u)
                            {
                                InstanceHolder95.Call(StringTable.Get(140544), Caption, (MessageBoxButtons)Constants.GetInt(96628), (MessageBoxIcon)Constants.GetInt(96632));
                                return;
                            }
                        }
                    }
                }
                finally
                {
                    disposable = DisposableCasts.AsDisposable(items);
                    if (disposable != null)
                    {
                        DefaultHolder124.Invoke(disposable);
                    }
                }

                if (kind == 0u)
                {
                    kind = (uint)Constants.GetInt(96636);
                }
                groupId = NativeMethods.DeviceApi2.Create(kind);
                if ((int)groupId == Constants.GetInt(96640))
                {
                    NativeMethods.Logger.ReportError();
                    return;
                }
            }
            else if (!joinGroup)
            {
                uint index;
                uint count = NativeMethods.DeviceApi2.GetCount();
                index = (uint)Constants.GetInt(96644);
                groupCount = (uint)Constants.GetInt(96648);
                for (; index < count; index += (uint)Constants.GetInt(96660))
                {
                    pointer = NativeMethods.DeviceApi2.GetPointer(index);
                    if (!InstanceHolder662.Call(pointer, InstanceHolder114.Call(Constants.GetInt(96652))))
                    {
                        record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.Call(pointer, InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.DeviceRecord).TypeHandle));
                        if (record.Group == groupId)
                        {
                            groupCount += (uint)Constants.GetInt(96656);
                        }
                    }
                }

                if (groupCount == itemCount)
                {
                    pointer = NativeMethods.DeviceApi2.GetPointer(groupId);
                    if (InstanceHolder70.Call(pointer, InstanceHolder114.Call(Constants.GetInt(96664))))
                    {
                        record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.Call(pointer, InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.DeviceRecord).TypeHandle));
                        if (record.Type == Constants.GetInt(96668) || record.Type == Constants.GetInt(96672) || record.Type == Constants.GetInt(96676))
                        {
                            NativeMethods.DeviceApi2.Release(groupId);
                        }
                    }
                }
                groupId = (uint)Constants.GetInt(96680);
            }

            groupKind = NativeMethods.DeviceApi2.GetKind(groupId);
            items = SingletonHolderAc.Invoke(IvoryAnchorHolder.Invoke(listView));
            try
            {
                while (InstanceHolder1011.Invoke(items))
                {
                    uint itemId = NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(ItemFormatter.Convert(SingletonHolderAi.Invoke(items))));
                    pointer = NativeMethods.DeviceApi2.GetPointer(itemId);
                    if (!InstanceHolder662.Call(pointer, InstanceHolder114.Call(Constants.GetInt(96684))))
                    {
                        record = (NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.Call(pointer, InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.DeviceRecord).TypeHandle));
                        uint recordType = record.Type;
                        if ((int)recordType != Constants.GetInt(96688) && (int)recordType != Constants.GetInt(96692) && (int)recordType != Constants.GetInt(96696))
                        {
                            if (joinGroup && (int)groupId != Constants.GetInt(96700))
                            {
                                bool allowed = (byte)Constants.GetInt(96704) != 0;
                                if ((int)groupKind == Constants.GetInt(96708) && (int)recordType == Constants.GetInt(96712))
                                {
                                    allowed = (byte)Constants.GetInt(96716) != 0;
                                }
                                else if ((int)groupKind == Constants.GetInt(96720) && (int)recordType == Constants.GetInt(96724))
                                {
                                    allowed = (byte)Constants.GetInt(96728) != 0;
                                }
                                else if ((int)groupKind == Constants.GetInt(96732) && (int)recordType == Constants.GetInt(96736))
                                {
                                    if (NativeMethods.Matching.CanCombine(itemId, groupId) != 0u)
                                    {
                                        allowed = (byte)Constants.GetInt(96740) != 0;
                                    }
                                    else
                                    {
                                        InstanceHolder95.Call(StringTable.Get(140356), Caption, (MessageBoxButtons)Constants.GetInt(96744), (MessageBoxIcon)Constants.GetInt(96748));
                                        return;
                                    }
                                }

                                if (!allowed)
                                {
                                    InstanceHolder95.Call(StringTable.Get(140544), Caption, (MessageBoxButtons)Constants.GetInt(96752), (MessageBoxIcon)Constants.GetInt(96756));
                                    return;
                                }
                            }

                            record.Group = (byte)groupId;
                            if ((int)groupId == Constants.GetInt(96760))
                            {
                                record.Value = Constants.GetValue(96764);
                            }
                            NativeMethods.DeviceApi2.SetRecord(itemId, ref record);
                        }
                    }
                }
            }
            finally
            {
                disposable = DisposableCasts.AsDisposable(items);
                if (disposable != null)
                {
                    DefaultHolder124.Invoke(disposable);
                }
            }

            NativeMethods.DeviceApi2.Refresh(groupId);
            LoadItems2((uint)Constants.GetInt(96768));
            RunSearch((uint)Constants.GetInt(96772));
            IsLocked = Constants.GetInt(96776) != 0;
            UpdateDisplay();
        }

        private void ResetItems(object sender, EventArgs e)
        {
            if (LunarGroveHolder.Invoke(IvoryAnchorHolder.Invoke(listView)) < Constants.GetInt(96780))
            {
                InstanceHolder95.Call(StringTable.Get(140754), Caption, (MessageBoxButtons)Constants.GetInt(96784), (MessageBoxIcon)Constants.GetInt(96788));
                return;
            }

            NativeMethods.FileStore.Checkpoint();

            uint id;
            IEnumerator items = SingletonHolderAc.Invoke(IvoryAnchorHolder.Invoke(listView));
            try
            {
                while (InstanceHolder1011.Invoke(items))
                {
                    id = NativeMethods.DeviceApi2.GetId(DefaultHolder123.Invoke(ItemFormatter.Convert(SingletonHolderAi.Invoke(items))));
                    NativeMethods.DeviceApi2.Assign(id, Constants.GetInt(96792));
                    if (SharedState.DefaultWarehouse != null && !CoralEmberHolder.Invoke(SharedState.DefaultWarehouse) && id == SharedState.DefaultWarehouse.selectedPage)
                    {
                        SharedState.DefaultWarehouse.SelectPage((uint)Constants.GetInt(96796));
                    }
                }
            }
            finally
            {
                IDisposable disposable = DisposableCasts.AsDisposable(items);
                if (disposable != null)
                {
                    DefaultHolder124.Invoke(disposable);
                }
            }

            LoadItems2((uint)Constants.GetInt(96800));
            IsLocked = Constants.GetInt(96804) != 0;
            UpdateDisplay();
        }
    }
}
