/*
 * Builds the table of control descriptors for this form from numeric resources and a string table,
 * then stores it with the owning main form before the layout is refreshed. The constructor reads
 * the array length, each slot index and every field of each descriptor through ResourceReader
 * keys, and takes each caption from StringTable. After filling 29 descriptors it stores the array,
 * an active index read the same way, and the owner in fields. It then calls RefreshLayout and
 * records the option flag only after that call returns. The numeric keys form one chain that rises
 * by 4 per read, so the order of reads and their keys is fixed.
 */
using System.Windows.Forms;

namespace App
{
    public sealed partial class LayoutForm : Form
    {
        /// <summary>
        /// Neither argument is checked here. mainForm is stored as given, even if null, and
        /// optionEnabled is written only at the very end. Any exception thrown by ResourceReader or
        /// StringTable leaves the constructor, so the form is never created in that case.
        /// </summary>
        public LayoutForm(MainForm mainForm, bool optionEnabled)
        {
            // The array length comes from a resource value, and every slot starts as null. A
            // negative length makes the array creation throw OverflowException. A length smaller
            // than the largest slot index read below makes one of the later assignments throw
            // IndexOutOfRangeException. A length larger than the number of distinct indices leaves
            // the extra slots null.
            ControlDescriptor[] c = new ControlDescriptor[ResourceReader.GetInt32(35420)];

            // Each of the 29 initializers that follow reads its slot index first, because C#
            // evaluates the array index before the right-hand side. Its eight fields are then read
            // in the order written, with each key 4 above the one before. Each block uses nine
            // keys and starts 36 above the previous block. For block n, counting from 0, the index
            // key is 35424 + 36n. For the last block, n = 28 gives 35424 + 1008 = 36432, which
            // matches the final initializer.
            c[ResourceReader.GetInt32(35424)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66411),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35428),
                Left = (uint) ResourceReader.GetInt32(35432),
                Top = (uint) ResourceReader.GetInt32(35436),
                Scale = ResourceReader.GetNumber(35440),
                Width = (uint) ResourceReader.GetInt32(35444),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35448),
                ForeColor = (uint) ResourceReader.GetInt32(35452),
                BackColor = (uint) ResourceReader.GetInt32(35456),
            };
            // Kind is a plain integer cast to ControlKind, so any value is accepted, including one
            // that names no member of that enum. Anchor is cast through uint before becoming
            // AnchorStyles, so the same holds for it. Nothing here rejects an undefined value;
            // whatever reads the descriptor later receives it unchanged.
            c[ResourceReader.GetInt32(35460)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66460),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35464),
                Left = (uint) ResourceReader.GetInt32(35468),
                Top = (uint) ResourceReader.GetInt32(35472),
                Scale = ResourceReader.GetNumber(35476),
                Width = (uint) ResourceReader.GetInt32(35480),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35484),
                ForeColor = (uint) ResourceReader.GetInt32(35488),
                BackColor = (uint) ResourceReader.GetInt32(35492),
            };
            // Left, Top, Width and the two colors are signed resource values cast to uint. Under
            // C#'s default unchecked arithmetic a negative value wraps instead of failing, so -1
            // becomes 4294967295. If the build turns on overflow checking, the same value throws
            // OverflowException instead.
            c[ResourceReader.GetInt32(35496)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66511),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35500),
                Left = (uint) ResourceReader.GetInt32(35504),
                Top = (uint) ResourceReader.GetInt32(35508),
                Scale = ResourceReader.GetNumber(35512),
                Width = (uint) ResourceReader.GetInt32(35516),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35520),
                ForeColor = (uint) ResourceReader.GetInt32(35524),
                BackColor = (uint) ResourceReader.GetInt32(35528),
            };
            c[ResourceReader.GetInt32(35532)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66566),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35536),
                Left = (uint) ResourceReader.GetInt32(35540),
                Top = (uint) ResourceReader.GetInt32(35544),
                Scale = ResourceReader.GetNumber(35548),
                Width = (uint) ResourceReader.GetInt32(35552),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35556),
                ForeColor = (uint) ResourceReader.GetInt32(35560),
                BackColor = (uint) ResourceReader.GetInt32(35564),
            };
            // Scale is the one field read with GetNumber rather than GetInt32, and it skips the
            // uint cast. Its key still sits in the same step-of-4 chain, fifth in the block, so
            // swapping the reader method does not shift the keys of any field after it.
            c[ResourceReader.GetInt32(35568)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66621),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35572),
                Left = (uint) ResourceReader.GetInt32(35576),
                Top = (uint) ResourceReader.GetInt32(35580),
                Scale = ResourceReader.GetNumber(35584),
                Width = (uint) ResourceReader.GetInt32(35588),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35592),
                ForeColor = (uint) ResourceReader.GetInt32(35596),
                BackColor = (uint) ResourceReader.GetInt32(35600),
            };
            c[ResourceReader.GetInt32(35604)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66676),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35608),
                Left = (uint) ResourceReader.GetInt32(35612),
                Top = (uint) ResourceReader.GetInt32(35616),
                Scale = ResourceReader.GetNumber(35620),
                Width = (uint) ResourceReader.GetInt32(35624),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35628),
                ForeColor = (uint) ResourceReader.GetInt32(35632),
                BackColor = (uint) ResourceReader.GetInt32(35636),
            };
            c[ResourceReader.GetInt32(35640)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66743),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35644),
                Left = (uint) ResourceReader.GetInt32(35648),
                Top = (uint) ResourceReader.GetInt32(35652),
                Scale = ResourceReader.GetNumber(35656),
                Width = (uint) ResourceReader.GetInt32(35660),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35664),
                ForeColor = (uint) ResourceReader.GetInt32(35668),
                BackColor = (uint) ResourceReader.GetInt32(35672),
            };
            c[ResourceReader.GetInt32(35676)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66824),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35680),
                Left = (uint) ResourceReader.GetInt32(35684),
                Top = (uint) ResourceReader.GetInt32(35688),
                Scale = ResourceReader.GetNumber(35692),
                Width = (uint) ResourceReader.GetInt32(35696),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35700),
                ForeColor = (uint) ResourceReader.GetInt32(35704),
                BackColor = (uint) ResourceReader.GetInt32(35708),
            };
            c[ResourceReader.GetInt32(35712)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66905),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35716),
                Left = (uint) ResourceReader.GetInt32(35720),
                Top = (uint) ResourceReader.GetInt32(35724),
                Scale = ResourceReader.GetNumber(35728),
                Width = (uint) ResourceReader.GetInt32(35732),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35736),
                ForeColor = (uint) ResourceReader.GetInt32(35740),
                BackColor = (uint) ResourceReader.GetInt32(35744),
            };
            // The slot each descriptor lands in is decided by the resource value, not by where the
            // initializer appears in the source. If two blocks read the same index, the later
            // assignment replaces the earlier descriptor and the earlier one is lost. Every other
            // slot then keeps whatever was last written to it, or null.
            c[ResourceReader.GetInt32(35748)] = new ControlDescriptor
            {
                Text = StringTable.GetString(66984),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35752),
                Left = (uint) ResourceReader.GetInt32(35756),
                Top = (uint) ResourceReader.GetInt32(35760),
                Scale = ResourceReader.GetNumber(35764),
                Width = (uint) ResourceReader.GetInt32(35768),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35772),
                ForeColor = (uint) ResourceReader.GetInt32(35776),
                BackColor = (uint) ResourceReader.GetInt32(35780),
            };
            c[ResourceReader.GetInt32(35784)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67045),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35788),
                Left = (uint) ResourceReader.GetInt32(35792),
                Top = (uint) ResourceReader.GetInt32(35796),
                Scale = ResourceReader.GetNumber(35800),
                Width = (uint) ResourceReader.GetInt32(35804),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35808),
                ForeColor = (uint) ResourceReader.GetInt32(35812),
                BackColor = (uint) ResourceReader.GetInt32(35816),
            };
            c[ResourceReader.GetInt32(35820)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67100),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35824),
                Left = (uint) ResourceReader.GetInt32(35828),
                Top = (uint) ResourceReader.GetInt32(35832),
                Scale = ResourceReader.GetNumber(35836),
                Width = (uint) ResourceReader.GetInt32(35840),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35844),
                ForeColor = (uint) ResourceReader.GetInt32(35848),
                BackColor = (uint) ResourceReader.GetInt32(35852),
            };
            c[ResourceReader.GetInt32(35856)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67173),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35860),
                Left = (uint) ResourceReader.GetInt32(35864),
                Top = (uint) ResourceReader.GetInt32(35868),
                Scale = ResourceReader.GetNumber(35872),
                Width = (uint) ResourceReader.GetInt32(35876),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35880),
                ForeColor = (uint) ResourceReader.GetInt32(35884),
                BackColor = (uint) ResourceReader.GetInt32(35888),
            };
            c[ResourceReader.GetInt32(35892)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67252),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35896),
                Left = (uint) ResourceReader.GetInt32(35900),
                Top = (uint) ResourceReader.GetInt32(35904),
                Scale = ResourceReader.GetNumber(35908),
                Width = (uint) ResourceReader.GetInt32(35912),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35916),
                ForeColor = (uint) ResourceReader.GetInt32(35920),
                BackColor = (uint) ResourceReader.GetInt32(35924),
            };
            // Captions come from StringTable, whose keys are separate from the ResourceReader
            // chain. Changing a caption key therefore moves none of the numeric keys, and a
            // numeric key change never affects which caption a descriptor gets.
            c[ResourceReader.GetInt32(35928)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67315),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35932),
                Left = (uint) ResourceReader.GetInt32(35936),
                Top = (uint) ResourceReader.GetInt32(35940),
                Scale = ResourceReader.GetNumber(35944),
                Width = (uint) ResourceReader.GetInt32(35948),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35952),
                ForeColor = (uint) ResourceReader.GetInt32(35956),
                BackColor = (uint) ResourceReader.GetInt32(35960),
            };
            c[ResourceReader.GetInt32(35964)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67380),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(35968),
                Left = (uint) ResourceReader.GetInt32(35972),
                Top = (uint) ResourceReader.GetInt32(35976),
                Scale = ResourceReader.GetNumber(35980),
                Width = (uint) ResourceReader.GetInt32(35984),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(35988),
                ForeColor = (uint) ResourceReader.GetInt32(35992),
                BackColor = (uint) ResourceReader.GetInt32(35996),
            };
            c[ResourceReader.GetInt32(36000)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67449),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36004),
                Left = (uint) ResourceReader.GetInt32(36008),
                Top = (uint) ResourceReader.GetInt32(36012),
                Scale = ResourceReader.GetNumber(36016),
                Width = (uint) ResourceReader.GetInt32(36020),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36024),
                ForeColor = (uint) ResourceReader.GetInt32(36028),
                BackColor = (uint) ResourceReader.GetInt32(36032),
            };
            c[ResourceReader.GetInt32(36036)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67518),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36040),
                Left = (uint) ResourceReader.GetInt32(36044),
                Top = (uint) ResourceReader.GetInt32(36048),
                Scale = ResourceReader.GetNumber(36052),
                Width = (uint) ResourceReader.GetInt32(36056),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36060),
                ForeColor = (uint) ResourceReader.GetInt32(36064),
                BackColor = (uint) ResourceReader.GetInt32(36068),
            };
            c[ResourceReader.GetInt32(36072)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67587),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36076),
                Left = (uint) ResourceReader.GetInt32(36080),
                Top = (uint) ResourceReader.GetInt32(36084),
                Scale = ResourceReader.GetNumber(36088),
                Width = (uint) ResourceReader.GetInt32(36092),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36096),
                ForeColor = (uint) ResourceReader.GetInt32(36100),
                BackColor = (uint) ResourceReader.GetInt32(36104),
            };
            // To insert a descriptor between two existing blocks, either every later block must
            // move up by 36 or the new block needs nine unused keys. Moving later blocks also
            // affects key 36468, which follows the final block and is read as the active index, so
            // it would need to move too or be avoided.
            c[ResourceReader.GetInt32(36108)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67668),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36112),
                Left = (uint) ResourceReader.GetInt32(36116),
                Top = (uint) ResourceReader.GetInt32(36120),
                Scale = ResourceReader.GetNumber(36124),
                Width = (uint) ResourceReader.GetInt32(36128),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36132),
                ForeColor = (uint) ResourceReader.GetInt32(36136),
                BackColor = (uint) ResourceReader.GetInt32(36140),
            };
            c[ResourceReader.GetInt32(36144)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67763),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36148),
                Left = (uint) ResourceReader.GetInt32(36152),
                Top = (uint) ResourceReader.GetInt32(36156),
                Scale = ResourceReader.GetNumber(36160),
                Width = (uint) ResourceReader.GetInt32(36164),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36168),
                ForeColor = (uint) ResourceReader.GetInt32(36172),
                BackColor = (uint) ResourceReader.GetInt32(36176),
            };
            c[ResourceReader.GetInt32(36180)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67858),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36184),
                Left = (uint) ResourceReader.GetInt32(36188),
                Top = (uint) ResourceReader.GetInt32(36192),
                Scale = ResourceReader.GetNumber(36196),
                Width = (uint) ResourceReader.GetInt32(36200),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36204),
                ForeColor = (uint) ResourceReader.GetInt32(36208),
                BackColor = (uint) ResourceReader.GetInt32(36212),
            };
            c[ResourceReader.GetInt32(36216)] = new ControlDescriptor
            {
                Text = StringTable.GetString(67951),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36220),
                Left = (uint) ResourceReader.GetInt32(36224),
                Top = (uint) ResourceReader.GetInt32(36228),
                Scale = ResourceReader.GetNumber(36232),
                Width = (uint) ResourceReader.GetInt32(36236),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36240),
                ForeColor = (uint) ResourceReader.GetInt32(36244),
                BackColor = (uint) ResourceReader.GetInt32(36248),
            };
            c[ResourceReader.GetInt32(36252)] = new ControlDescriptor
            {
                Text = StringTable.GetString(68026),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36256),
                Left = (uint) ResourceReader.GetInt32(36260),
                Top = (uint) ResourceReader.GetInt32(36264),
                Scale = ResourceReader.GetNumber(36268),
                Width = (uint) ResourceReader.GetInt32(36272),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36276),
                ForeColor = (uint) ResourceReader.GetInt32(36280),
                BackColor = (uint) ResourceReader.GetInt32(36284),
            };
            // Every block reads the same ten values, nine numeric and one string, with no
            // fallback. A reader failure in any block stops the constructor, and no field of the
            // form is assigned, because the assignments to fields come only after all 29 blocks.
            c[ResourceReader.GetInt32(36288)] = new ControlDescriptor
            {
                Text = StringTable.GetString(68095),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36292),
                Left = (uint) ResourceReader.GetInt32(36296),
                Top = (uint) ResourceReader.GetInt32(36300),
                Scale = ResourceReader.GetNumber(36304),
                Width = (uint) ResourceReader.GetInt32(36308),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36312),
                ForeColor = (uint) ResourceReader.GetInt32(36316),
                BackColor = (uint) ResourceReader.GetInt32(36320),
            };
            c[ResourceReader.GetInt32(36324)] = new ControlDescriptor
            {
                Text = StringTable.GetString(68182),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36328),
                Left = (uint) ResourceReader.GetInt32(36332),
                Top = (uint) ResourceReader.GetInt32(36336),
                Scale = ResourceReader.GetNumber(36340),
                Width = (uint) ResourceReader.GetInt32(36344),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36348),
                ForeColor = (uint) ResourceReader.GetInt32(36352),
                BackColor = (uint) ResourceReader.GetInt32(36356),
            };
            c[ResourceReader.GetInt32(36360)] = new ControlDescriptor
            {
                Text = StringTable.GetString(68283),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36364),
                Left = (uint) ResourceReader.GetInt32(36368),
                Top = (uint) ResourceReader.GetInt32(36372),
                Scale = ResourceReader.GetNumber(36376),
                Width = (uint) ResourceReader.GetInt32(36380),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36384),
                ForeColor = (uint) ResourceReader.GetInt32(36388),
                BackColor = (uint) ResourceReader.GetInt32(36392),
            };
            c[ResourceReader.GetInt32(36396)] = new ControlDescriptor
            {
                Text = StringTable.GetString(68374),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36400),
                Left = (uint) ResourceReader.GetInt32(36404),
                Top = (uint) ResourceReader.GetInt32(36408),
                Scale = ResourceReader.GetNumber(36412),
                Width = (uint) ResourceReader.GetInt32(36416),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36420),
                ForeColor = (uint) ResourceReader.GetInt32(36424),
                BackColor = (uint) ResourceReader.GetInt32(36428),
            };
            // This last block uses keys 36432 through 36464, ending the descriptor chain. Once it
            // runs, all 29 slot assignments have been made; any slot no block named is still null.
            c[ResourceReader.GetInt32(36432)] = new ControlDescriptor
            {
                Text = StringTable.GetString(68477),
                Kind = (ControlEnums.ControlTypes.ControlKind) ResourceReader.GetInt32(36436),
                Left = (uint) ResourceReader.GetInt32(36440),
                Top = (uint) ResourceReader.GetInt32(36444),
                Scale = ResourceReader.GetNumber(36448),
                Width = (uint) ResourceReader.GetInt32(36452),
                Anchor = (ControlEnums.AnchorStyles) (uint) ResourceReader.GetInt32(36456),
                ForeColor = (uint) ResourceReader.GetInt32(36460),
                BackColor = (uint) ResourceReader.GetInt32(36464),
            };

            // The field gets a reference to the same array that was filled above, not a copy.
            // Since c is local and nothing else holds it, the field becomes the only reference to
            // the descriptors.
            descriptors = c;
            // The active index is read from key 36468, the next step after the last descriptor
            // key. It goes through the same uint cast, so a negative value wraps as shown for the
            // fields. Nothing checks that it is below the array length or that it names a non-null
            // slot.
            activeIndex = (uint) ResourceReader.GetInt32(36468);
            // The owner is stored without a null check, so any null mainForm surfaces only where
            // the field is later used.
            owner = mainForm;
            // RefreshLayout runs after descriptors, activeIndex and owner are assigned, so it can
            // read all three with their new values. Moving this call above any of those
            // assignments would make it see that field's earlier value.
            RefreshLayout();
            // The flag is written after RefreshLayout returns. Anything that call reads from
            // isOptionEnabled therefore sees the field's value before this assignment, not
            // optionEnabled. Swapping these two lines would change what RefreshLayout observes.
            isOptionEnabled = optionEnabled;
        }
    }
}
