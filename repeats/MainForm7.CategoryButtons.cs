using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class PageBrowserForm : Form
    {
        private void HighlightButton(object selected)
        {
            Button[] buttons = ButtonArrayProvider.cdf89d82bfba5b7b1850495295b992011(ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88368));
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88372)] = cfd6217c89c5a292845869e126acad88e;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88376)] = cd2429a8962cb08c9bf0940f64ae3181b;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88380)] = ca430288bcfbce18e510e47eb75195237;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88384)] = c463a0b0bc31700b6702c3c2d40b620a7;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88388)] = c53b83013eadaa37b59461084ad06fff4;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88392)] = c4b6e410f912fe39a763be540ad24041d;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88396)] = c19ac0a88f3b0eed9a44cda1b5560780a;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88400)] = cfcb69918b12ffab433a3adafaeeae710;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88404)] = cfde5acf5a472812aef92b466fdee214e;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88408)] = c514896b43b46c5082f18fcc276846c3e;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88412)] = c6a94816208a2afeebc63f61796322fe1;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88416)] = c67082324baf4adb234eff4f6df23ef52;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88420)] = ccf1d04c0a03579df1d43088d8a824fa4;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88424)] = c3074a8538c7039ee486749c150bdfc3e;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88428)] = ca5a4226b193fb990b0197788246e5525;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88432)] = c497d544488bd18a58aede6122db47787;
            buttons[ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88436)] = c875aadc98bedbd999169abeb5262e291;

            int index = ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88440);
            while (index < (int)ArrayLengthHelper.c937da9b191dc8073b9a9d9f5f063016c(buttons))
            {
                Button button = buttons[index];
                if (button == selected)
                {
                    PhaseHolder.c15f72611b09a558e9c9770385a3512ae(button, Rudder.c6c7ea85c54df8debaa8c1a12b508a1d0());
                }
                else
                {
                    PhaseHolder.c15f72611b09a558e9c9770385a3512ae(button, SchemaHolder.c6c7ea85c54df8debaa8c1a12b508a1d0());
                }
                index += ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88444);
            }
        }

        private void PageButton1_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88448), CurrentPage);
        }

        private void PageButton2_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88452), CurrentPage);
        }

        private void PageButton3_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88456), (uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88460));
        }

        private void PageButton4_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88464), (uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88468));
        }

        private void PageButton5_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88472), CurrentPage);
        }

        private void PageButton6_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88476), CurrentPage);
        }

        private void PageButton7_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88480), CurrentPage);
        }

        private void PageButton8_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88484), CurrentPage);
        }

        private void PageButton9_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88488), CurrentPage);
        }

        private void PageButton10_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88492), CurrentPage);
        }

        private void PageButton11_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88496), CurrentPage);
        }

        private void PageButton12_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88500), CurrentPage);
        }

        private void PageButton13_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88504), CurrentPage);
        }

        private void PageButton14_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88508), CurrentPage);
        }

        private void PageButton15_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88512), CurrentPage);
        }

        private void PageButton16_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88516), CurrentPage);
        }

        private void PageButton17_Click(object sender, EventArgs e)
        {
            HighlightButton(sender);
            cf1cc8218f380676e5634a3ad7498d927((uint)ConstantTable.c536ca2350feec4c71fdeb84a8ebc819b(88520), CurrentPage);
        }

        private void Display_Paint(object sender, PaintEventArgs e)
        {
            cd8ed7544533c42312e7b8295ddb4b00d();
        }

        private void PageScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (ca99d9b3cdf5d3e20de26e03edd2631a1)
            {
                return;
            }
            c774b238be0ef84330b5b37ccd4466fa7(cc6aadd1e94dfc6cddda489a03471817f.Value == 4, (uint)cc6aadd1e94dfc6cddda489a03471817f.Value);
        }
    }
}
