using System;
using System.Windows.Forms;

namespace INLINE_6_Data_Link_Trace_Viewer
{
    public partial class ChannelSelection : Form
    {
        private const Int32 CAN_CHANNEL_1 = 1;
        private const Int32 CAN_CHANNEL_2 = 2;
        private const Int32 CAN_CHANNEL_NONE = 3;

        /// <summary>
        /// Only the usable channels can be chosen, and the first usable one is chosen at first.
        /// </summary>
        public ChannelSelection(Boolean bCAN1Usable, Boolean bCAN2Usable)
        {
            InitializeComponent();
            radioButtonCAN1.Enabled = bCAN1Usable;
            radioButtonCAN2.Enabled = bCAN2Usable;
            radioButtonCAN1.Checked = bCAN1Usable;
            radioButtonCAN2.Checked = !bCAN1Usable && bCAN2Usable;
        }

        /// <summary>
        /// The chosen channel after OK; CAN_CHANNEL_NONE after Cancel or closing.
        /// </summary>
        public Int32 GetCANChannel()
        {
            if (DialogResult.OK != this.DialogResult)
            {
                return CAN_CHANNEL_NONE;
            }
            return radioButtonCAN1.Checked ? CAN_CHANNEL_1 : CAN_CHANNEL_2;
        }

        public Boolean LogDataAsCAN1()
        {
            return checkBoxLogDataAsCAN1.Checked;
        }
    }
}
