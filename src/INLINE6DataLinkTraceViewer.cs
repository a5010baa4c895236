/*
 * Runs a live CAN bus trace window over an RP1210 adapter. Start checks that the USB adapter is
 * present, picks a free CAN channel, opens a log file and starts two threads. The reader thread
 * blocks on ReadMessage, decodes each frame in ProcessRxData, writes one tab-separated line to the
 * log and, unless paused, queues a CANData packet under lock_queue. The grid thread drains that
 * queue and marshals each packet to the UI thread, which appends rows and trims the grid past
 * MAX_ROW_COUNT, while a one-second timer shows messages per second and scrolls to the newest row.
 * Pause only holds the view, while Stop sets m_bStop, disconnects the client, joins the reader,
 * closes the log and advances the log number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Management;

namespace INLINE_6_Data_Link_Trace_Viewer
{
    public partial class INLINE6DataLinkTraceViewer : Form
    {
        /// <summary>
        /// Grid column positions. They follow the order in which the columns are added to
        /// dgvDataLinkTrace, so a column reordered in the designer must be renumbered here too.
        /// </summary>
        private const Int32 COLUMN_INDEX_TIME = 0;
        private const Int32 COLUMN_INDEX_ID = 1;
        private const Int32 COLUMN_INDEX_DLC = 2;
        private const Int32 COLUMN_INDEX_PGN = 3;
        private const Int32 COLUMN_INDEX_SA = 4;
        private const Int32 COLUMN_INDEX_DA = 5;
        private const Int32 COLUMN_INDEX_DATA = 6;
        
        /// <summary>
        /// Values m_nCANChannel takes; CAN_CHANNEL_NONE makes onStartClick return without starting
        /// a capture.
        /// </summary>
        private const Int32 CAN_CHANNEL_1 = 1;
        private const Int32 CAN_CHANNEL_2 = 2;
        private const Int32 CAN_CHANNEL_NONE = 3;

        /// <summary>
        /// A client ID returned by ClientConnect counts as valid only in the range 0 to
        /// MAX_NUM_OF_CLIENT - 1, that is 0 to 15; anything else is treated as a failed connection.
        /// </summary>
        private const Int32 MAX_NUM_OF_CLIENT = 16;
        /// <summary>
        /// Command numbers passed to SendCommand; the one-byte length is the size of the reply
        /// buffer ValidateCANChannel uses for the client count.
        /// </summary>
        private const Int32 RP1210_GET_NUMBER_OF_CLIENT = 0x02C8;
        private const Int32 GET_NUMBER_OF_CLIENT_BUFF_LEN = 1;
        private const Int32 RP1210_SET_ALL_FILTERS_STATES_TO_PASS = 3;
        private const Int32 RP1210_SET_BLOCKTIMEOUT = 215; //0xD7

        //Error Codes
        private const Int32 ERR_INVALID_COMMAND = 144;
        /// <summary>
        /// ReadMessage reports errors as negative codes, so ERR_CANNOT_DETERMINE_BAUD_RATE is
        /// compared as -603 in the reader loop.
        /// </summary>
        private const Int32 ERR_NO_ERROR = 0;
        private const Int32 ERR_CANNOT_DETERMINE_BAUD_RATE = 603;

        /// <summary>
        /// Passed as the block flag to ReadMessage, so the reader thread waits for a frame instead
        /// of spinning.
        /// </summary>
        private const Int32 BLOCK_ON_READ = 1;
    
        //J1939 Protocol Data
        private const Int32 J1939_PGN = 4;
        /// <summary>
        /// Byte offsets in a J1939 receive record: 4 timestamp bytes, the PGN at 4 to 6, priority
        /// at 7, SA at 8, DA at 9 and data from 10, which gives 10 header bytes before the data.
        /// </summary>
        private const Int32 J1939_PGN_1  = 4 ;
        private const Int32 J1939_PGN_2 = 5;
        private const Int32 J1939_PGN_3 = 6;
        private const Int32 PGN_LENGTH = 3;

        private const Int32 J1939_PRIORITY = 7;
        private const Int32 PRIORITY_LENGTH = 1;
        private const Int32 J1939_SOURCE_ADDRESS = 8;
        private const Int32 SA_LENGTH = 1;
        
        private const Int32 J1939_DESTINATION_ADDRESS = 9;
        private const Int32 DA_LENGTH = 1;
        
        private const Int32 J1939_DATA_START = 10;
        private const Int32 TIMESTAMP_LENGTH = 4;
      
        /// <summary>
        /// ID byte counts for the two CAN frame kinds; EXT_CAN_ID_LENGTH also sizes m_CAN_ID_BUFF.
        /// </summary>
        private const Int32 EXT_CAN_ID_LENGTH = 4;
        private const Int32 STD_CAN_ID_LENGTH = 2;
        
        /// <summary>
        /// Indexes into a 4-byte CAN ID, used both for m_CAN_ID_BUFF and as offsets from
        /// CAN_ID_START_POS in a raw record.
        /// </summary>
        private const Int32 CAN_ID_1 = 0;
        private const Int32 CAN_ID_2 = 1;
        private const Int32 CAN_ID_3 = 2;
        private const Int32 CAN_ID_4 = 3;
        /// <summary>
        /// Highest auto-incremented log number. onStopClick wraps past it back to 1, and the D4
        /// format in CreateLogFile keeps file names four digits wide.
        /// </summary>
        private const Int32 MAX_LOG_FILE_NUMBER = 9999;

        //CAN Protocol Data
        private const Int32 MESSAGE_TYPE_LENGTH = 1;
        /// <summary>
        /// CAN receive record: 4 timestamp bytes, the frame type byte at offset 4, then 2 or 4 ID
        /// bytes and the data.
        /// </summary>
        private const Int32 CAN_ID_START_POS = 5;
            //For CAN Messages Only : CAN ID Starts From 05th Byte
        private const Int32 EXT_CAN_DATA_START = 9; 
             //For Extended ID CAN Messages Only : CAN Data Starts From 09th Byte
        private const Int32 STD_CAN_DATA_START = 7; //For Standard ID CAN Messages Only : CAN Data Starts From 07th Byte
    
        /// <summary>
        /// Values of the type byte at CAN_MSG_TYPE; any value other than STD_CAN_MSG is decoded as
        /// an extended frame.
        /// </summary>
        private const Int32 STD_CAN_MSG = 0; //DLL is Sending Standard CAN Messages to DTV Application
        private const Int32 EXT_CAN_MSG = 1; //DLL is Sending Extended CAN Messages to DTV Application
        private const Int32 CAN_MSG_TYPE = 4;

        /// <summary>
        /// Holds the largest record decoded here: 10 J1939 header bytes plus 8 data bytes is 18,
        /// and an extended CAN record is 9 plus 8, or 17.
        /// </summary>
        private const Int32 RX_BUFF_LENGTH = 18;
        private const Int32 TIMEOUT_CMD_BUFF_LENGTH = 2;
        
        /// <summary>
        /// Grid row cap; UpdateDataGridView trims the grid to its last 100 rows once the count goes
        /// over it.
        /// </summary>
        private const Int32 MAX_ROW_COUNT = 20000;

        /// <summary>
        /// DEFAULT_FILE_NAME is the log file stem and also the substring the Delete menu uses to
        /// pick files; the other strings go to the RP1210BVendor constructor and to ClientConnect.
        /// </summary>
        private const string DEFAULT_FILE_NAME = "CAN_DATA_LINK_TRACE";
        private const string VENDOR_INI_NAME = "CMNSI632";
        private const string AUTO_BAUD = "Auto";
        private const string J1939_PROT = "J1939";
        private const string CAN_PROT = "CAN";
        private const string DEVICE_I6USB = "INLINE6,USB";
        
        /* CAN Message Packet  */
        private struct CANData
        {
            /// <summary>
            /// One decoded frame held as display strings. Fields that a frame type does not fill
            /// stay null, and the grid shows them as empty cells.
            /// </summary>
            public String Time;
            public String ID;
            public String PGN;
            public String SA;
            public String DA;
            public String DLC;
            public String HTS; // CAN Message Attributes
            public String Data;
        }
        /// <summary>
        /// Let the grid and timer handlers re-run themselves on the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void DataGridViewHandler(CANData ReceivedData);
        private delegate void TimerTickElapsedHandler(object sender, System.Timers.ElapsedEventArgs e);
        
        /// <summary>
        /// m_cI6Device is the one adapter wrapper used for probing and capture. m_nClientID is
        /// written by the reader thread on connect and read by onStopClick to disconnect.
        /// </summary>
        private RP1210BVendor m_cI6Device;
        private Int32 m_nCANChannel;
        private Int16 m_nClientID;
        /// <summary>
        /// The reader bumps m_nMessageCount with Interlocked, and the timer swaps it to 0 each
        /// second. m_nTotalMSG counts every frame of one capture, paused or not, and is shown on
        /// Stop.
        /// </summary>
        private Int32 m_nMessageCount;
        private UInt32 m_nTotalMSG;
        private StreamWriter m_srLogData;
        /// <summary>
        /// m_bStop ends both worker loops. m_bPause stops queuing and grid updates but not logging,
        /// and makes onStartClick resume instead of starting anew.
        /// </summary>
        private Boolean m_bStop;
        private Boolean m_bPause;
        /// <summary>
        /// When capturing on channel 2, true makes the reader write 1 in the log's channel column.
        /// </summary>
        private Boolean m_bLogDataAsCAN1;
        /// <summary>
        /// Scratch buffers reused for every frame, by the reader thread only.
        /// </summary>
        private Byte[] m_PGN_DATA_BUFF;
        private Byte[] m_CAN_ID_BUFF;
        private Byte[] m_Rx_BUFF;
        private Byte[] m_TIMEOUT_CMD_BUFF;
        /// <summary>
        /// m_dtStartTime is set when the reader connects, and each frame's Time is the number of
        /// seconds since then.
        /// </summary>
        private DateTime m_dtStartTime;
        private DateTime m_dtCurrentTime; 

        /// <summary>
        /// Queue between the reader and grid threads; both enqueue and dequeue take lock_queue.
        /// </summary>
        private Queue<CANData> qCanData;                 //Data Queue
        private System.Timers.Timer updateRxDataRateTimer;   //Windows Timer Object for updating MSG/SEC
        private Object lock_queue;                       //Thread synchronization object.
        private Thread RxDataThread;                    //Background Thread
        private Thread UpdateDataGridViewThread;
        /// <summary>
        /// Holds the 100 rows kept across a grid trim; its size must match the 100 used in
        /// UpdateDataGridView.
        /// </summary>
        private CANData[] m_RestoreDataPkt;

        /// <summary>
        /// Win32 debug output, used when queuing a frame throws.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern void OutputDebugString(string lpOutputString);

        public INLINE6DataLinkTraceViewer()
        {
            InitializeComponent();

            // The adapter wrapper is created once per form and reused by every capture and channel
            // probe.
            m_cI6Device = new RP1210BVendor(VENDOR_INI_NAME);
            m_nClientID = 0;
            m_nCANChannel = CAN_CHANNEL_1; //Initailly Vendor DLL is connected to CAN Channel 1
            m_nMessageCount = 0;
            m_nTotalMSG = 0;
            m_bPause = false;
            m_bStop = false;
            m_bLogDataAsCAN1 = true;
            m_srLogData = null;
            m_dtStartTime = new DateTime();
            m_dtCurrentTime = new DateTime();
            // The timer is created stopped; onStartClick enables it and onStopClick disables it.
            // Its Elapsed event fires on a thread-pool thread, not the UI thread.
            updateRxDataRateTimer = new System.Timers.Timer(1000); // Update data rate once in a second
            updateRxDataRateTimer.Elapsed += new ElapsedEventHandler(updateRxDataRate_Elapsed);
            lock_queue = new Object();
         
            m_PGN_DATA_BUFF = new Byte[PGN_LENGTH];
            m_CAN_ID_BUFF = new Byte[EXT_CAN_ID_LENGTH]; 
            m_Rx_BUFF = new Byte[RX_BUFF_LENGTH];
            m_TIMEOUT_CMD_BUFF = new Byte[TIMEOUT_CMD_BUFF_LENGTH];

            qCanData = new Queue<CANData>();
            // The totals stay hidden until a capture is stopped.
            labelTotalNumberOfMessage.Visible = false;
            labelTotalRxData.Visible = false;
            m_RestoreDataPkt = new CANData[100];
        }

         
        /// <summary>
        /// Once a second, shows how many frames arrived since the last tick and scrolls to the
        /// newest row. Interlocked.Exchange reads and zeroes m_nMessageCount in one step, so no
        /// increment falls between a read and a reset; for example, 250 frames in one second show
        /// 250, and the next second counts from 0.
        /// </summary>
        private void updateRxDataRate_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Timer ticks arrive off the UI thread, so the call is re-posted synchronously through
            // Invoke and the label and grid are touched only on the UI thread.
            if (labelDataRxRate.InvokeRequired)
            {
                TimerTickElapsedHandler h = new TimerTickElapsedHandler(updateRxDataRate_Elapsed);
                this.Invoke(h, new object[] { sender, e });
                return;
            }
            else
            {
                labelDataRxRate.Text = Interlocked.Exchange(ref m_nMessageCount, 0).ToString();
                // Autoscroll to end of the list
                if (dgvDataLinkTrace.Rows.Count > 0 && !m_bPause)
                {
                    // Scrolling is skipped while paused so the user can browse, and any exception
                    // from setting FirstDisplayedCell is ignored.
                    try
                    {
                        dgvDataLinkTrace.FirstDisplayedCell =
                           dgvDataLinkTrace.Rows[dgvDataLinkTrace.Rows.Count - 1].Cells[0];
                    }
                    catch
                    {

                    }
                }
            }
        }


        /// <summary>
        /// Each of the three View items shows or hides its grid column, and those columns start
        /// hidden. CheckOnClick makes each click flip Checked and raise this event.
        /// </summary>
        private void dAToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (dAToolStripMenuItem.Checked)
            {
                dgvDataLinkTrace.Columns[COLUMN_INDEX_DA].Visible = true;
            }
            else
            {
                dgvDataLinkTrace.Columns[COLUMN_INDEX_DA].Visible = false;
            }
        }

        private void pGNToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (pGNToolStripMenuItem.Checked)
            {
                dgvDataLinkTrace.Columns[COLUMN_INDEX_PGN].Visible = true;
            }
            else
            {
                dgvDataLinkTrace.Columns[COLUMN_INDEX_PGN].Visible = false;
            }
        }

        private void sAToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (sAToolStripMenuItem.Checked)
            {
                dgvDataLinkTrace.Columns[COLUMN_INDEX_SA].Visible = true;
            }
            else
            {
                dgvDataLinkTrace.Columns[COLUMN_INDEX_SA].Visible = false;
            }
        }
        
        /// <summary>
        /// Start is the only button enabled at first, and the designer disables the Pause and Stop
        /// menu items to match.
        /// </summary>
        private void INLINE6DataLinkTraceViewer_Load(object sender, EventArgs e)
        {
            buttonStop.Enabled = false;
            buttonPause.Enabled = false;
        }

      
        /// <summary>
        /// The buttons and the Capture menu items share onStartClick, onPauseClick and onStopClick,
        /// so both controls always end in the same enabled state.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            onStartClick();
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            onPauseClick();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            onStopClick();
        }

        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            onStartClick();
        }

        private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            onPauseClick();
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            onStopClick();
        }

        /// <summary>
        /// Pausing leaves both threads and the log running. It only stops frames from reaching the
        /// queue and the grid, and it turns on scroll bars so past rows can be read. Start is
        /// re-enabled to act as resume.
        /// </summary>
        private void onPauseClick()
        {
            m_bStop = false;
            m_bPause = true;
            dgvDataLinkTrace.ScrollBars = ScrollBars.Both;
            this.buttonStart.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_icon;
            this.buttonStart.Refresh();
            this.buttonPause.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.pause_gray_icon;
            this.buttonStart.Refresh();
            this.buttonStop.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_icon;
            this.buttonStart.Refresh();

            startToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_icon;
            startToolStripMenuItem.Enabled = true;
            pauseToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.pause_gray_icon;
            pauseToolStripMenuItem.Enabled = false;
            stopToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_icon;
            stopToolStripMenuItem.Enabled = true;
            buttonStart.Enabled = true;
            buttonPause.Enabled = false;
            buttonStop.Enabled = true;
        }
        
        /// <summary>
        /// Ends a running or paused capture. Only the reader thread is joined; the grid thread
        /// leaves its loop by itself once it sees m_bStop.
        /// </summary>
        private void onStopClick()
        {    
            m_bStop = true; // Setting this flags to true will help stop the two threads spawned by 
            m_bPause = false;  // this application.
         
            // The capture client is released before the log is closed and the counters are reset.
            // Releasing it ends a blocked read, and the reader has ended before the log closes.
            m_cI6Device.ClientDisconnect(m_nClientID);
            RxDataThread.Join();
            
            // With auto-increment on, the saved number moves on so the next Start writes a new
            // file. For example, 9999 becomes 10000, which is over the limit, so it is reset to 1.
            if (INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileNameAutoIncrement)
            {
                if (++INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileNumber > MAX_LOG_FILE_NUMBER) // 9999 is the max file  number
                {
                    INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileNumber = 1;
                }
                INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.Save();
            }
            
            m_srLogData.Close();
            
            labelDataRxRate.Text = null;
            m_nMessageCount = 0;
            dgvDataLinkTrace.ScrollBars = ScrollBars.Both;
            labelTotalNumberOfMessage.Visible = true;
            labelTotalRxData.Visible = true;
            // The frame total of this capture is shown and then reset for the next one.
            labelTotalNumberOfMessage.Text = m_nTotalMSG.ToString();
            m_nTotalMSG = 0;
            updateRxDataRateTimer.Enabled = false;
            this.buttonStart.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_icon;
            this.buttonStart.Refresh();
            this.buttonPause.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.pause_gray_icon;
            this.buttonStart.Refresh();
            this.buttonStop.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_gray_icon;
            this.buttonStart.Refresh();

            startToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_icon;
            startToolStripMenuItem.Enabled = true;
            pauseToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.pause_gray_icon;
            pauseToolStripMenuItem.Enabled = false;
            stopToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_gray_icon;
            stopToolStripMenuItem.Enabled = false;
            buttonStart.Enabled = true;
            buttonPause.Enabled = false;
            buttonStop.Enabled = false;
        }

        /// <summary>
        /// Either resumes from pause or starts a new capture. A new capture checks the adapter,
        /// then the channel, then the log file, in that order, and returns at the first failure
        /// with the buttons unchanged. The threads start only after all three checks pass.
        /// </summary>
        private void onStartClick()
        {
            //Clear the CAN DATA queue before starting the Trace Data Viewer
            qCanData.Clear();
            labelTotalNumberOfMessage.Visible = false;
            labelTotalRxData.Visible = false;
            dgvDataLinkTrace.ScrollBars = ScrollBars.None;

            
                // When paused, the threads and log are still live, so resuming only clears
                // m_bPause. Frames received during the pause were logged but never queued.
                if (!m_bPause)
                {
                    //Remove all the previous data before starting
                    dgvDataLinkTrace.Rows.Clear();
                    m_nTotalMSG = 0;
                    this.Update();

                    // Fresh Thread objects are created for each capture, because a Thread cannot
                    // be started twice.
                    RxDataThread = new System.Threading.Thread(thReadDataFromAdapter);
                    UpdateDataGridViewThread = new System.Threading.Thread(thUpdateDataGridView);

                    if (!IsINLINE6DeviceConnected())
                    {
                        MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                        MessageBox.Show(this, "Please plug in USB to start INLINE 6 Data Trace");
                        return;
                    }

                    if (!UpdateCANChannelToConnect())
                    {
                        MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                        MessageBox.Show("Both the CAN Channels are in use");
                        return;
                    }
                    // If the chosen channel is CAN_CHANNEL_NONE, nothing starts and no message is
                    // shown.
                    if(CAN_CHANNEL_NONE == m_nCANChannel)
                    {
                        return;
                    }
                    
                    m_bPause = false;
                    m_bStop = false;
                    //File to Log the Data
                    if (!CreateLogFile(true))
                    {
                        // Declining to overwrite an existing log aborts the start.
                        return;
                    }

                    // The log is opened before either thread starts, because the reader writes
                    // every frame to it.
                    updateRxDataRateTimer.Enabled = true;
                    RxDataThread.Start();
                    UpdateDataGridViewThread.Start();
                }
                else
                {
                    m_bPause = false;
                }
            
            // Shared by the new-capture and resume paths: Start is disabled, and Pause and Stop
            // are enabled.
            this.buttonStart.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_gray_icon;
            this.buttonStart.Refresh();
            this.buttonPause.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.pause_icon;
            this.buttonStart.Refresh();
            this.buttonStop.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_icon;
            this.buttonStart.Refresh();
            startToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_gray_icon;
            startToolStripMenuItem.Enabled = false;
            pauseToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.pause_icon;
            pauseToolStripMenuItem.Enabled = true;
            stopToolStripMenuItem.Image = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.stop_icon;
            stopToolStripMenuItem.Enabled = true;
            buttonStart.Enabled = false;
            buttonPause.Enabled = true;
            buttonStop.Enabled = true;
        }

        /// <summary>
        /// Looks through the USB hubs reported by WMI and returns true at the first one whose
        /// Description equals one fixed string exactly; the match is case-sensitive.
        /// </summary>
        private bool IsINLINE6DeviceConnected()
        {
            using (var searcher = new ManagementObjectSearcher("Select * From Win32_USBHub"))
            {
                var devices = searcher.Get();
                foreach (var device in devices)
                {
                    String deviceDesc = device.GetPropertyValue("Description").ToString();
                    if (deviceDesc == "TORLALOR Inline 6")
                    {

                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Picks the channel for a capture. With no server process running, both channels are
        /// assumed free; otherwise each is probed with a test client while Start shows a yellow
        /// icon. If either is usable, the selection dialog sets m_nCANChannel and, for channel 2
        /// only, m_bLogDataAsCAN1, which otherwise keeps its last value. Returns false only when
        /// neither channel is usable.
        /// </summary>
        private Boolean UpdateCANChannelToConnect()
        {   
            Boolean bCAN1Usable = false;
            Boolean bCAN2Usable = false;
            Boolean bSuccess = true;
            
            if (!IsI6ServerRunning())
            {
                bCAN1Usable = true;
                bCAN2Usable = true;
            }
            else
            {
                this.buttonStart.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_yellow_icon;
                this.buttonStart.Refresh();
                bCAN1Usable = ValidateCANChannel(CAN_CHANNEL_1);
                bCAN2Usable = ValidateCANChannel(CAN_CHANNEL_2);
                this.buttonStart.BackgroundImage = global::INLINE_6_Data_Link_Trace_Viewer.Properties.Resources.start_icon;
                this.buttonStart.Refresh();
            }

            if (bCAN1Usable || bCAN2Usable) // if any one of the CAN Channel is free
            {
                // Let the User choose the the CAN Channel to Connect
                ChannelSelection FrmCANChannelSelection;
                FrmCANChannelSelection = new ChannelSelection(bCAN1Usable, bCAN2Usable);
                FrmCANChannelSelection.ShowDialog();
                m_nCANChannel = FrmCANChannelSelection.GetCANChannel();
                
                if (CAN_CHANNEL_2 == m_nCANChannel)
                {
                    m_bLogDataAsCAN1 = FrmCANChannelSelection.LogDataAsCAN1();
                }
            }
            else
            {
                // Both CAN1 and CAN2 links are already in use
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Returns true if any running process name, once lowered, equals one fixed server name, so
        /// the check ignores case.
        /// </summary>
        private Boolean IsI6ServerRunning()
        {
            Boolean bServerRunning = false;
            Process[] processlist = Process.GetProcesses();

            foreach (Process process in processlist)
            {
                String strprocessName = process.ProcessName;
                strprocessName = strprocessName.ToLower();
                if (0 == strprocessName.CompareTo("i6_server"))
                {
                    bServerRunning = true;
                    break;
                }
            }

            return bServerRunning;
        }
        
        /// <summary>
        /// Reports whether a channel is free by connecting a temporary J1939 client and querying
        /// the adapter's client count. A count query that returns an error also counts as free. A
        /// failed connect shows a power-cycle message and returns false. After a successful
        /// connect, the probe client is always disconnected before returning.
        /// </summary>
        private Boolean ValidateCANChannel(Int32 CANChannel)
        {
            Int16 nClientID = 0;
            Int16 nRetVal = 0;
            Boolean bCANChannelUsable = false;
            Byte[] bCANClientCount = new Byte[GET_NUMBER_OF_CLIENT_BUFF_LEN]; 
            // The probe connects with the J1939 protocol, automatic baud and flag 0, while the
            // capture itself later connects with the CAN protocol.
            nClientID = m_cI6Device.ClientConnect(DEVICE_I6USB, J1939_PROT, AUTO_BAUD, CANChannel, 0);

            // Only IDs 0 to 15 are accepted; a negative value means the connect failed.
            if (nClientID < 0 || nClientID >= MAX_NUM_OF_CLIENT) // Connection Failed
            {
                //Error Init
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                MessageBox.Show("Connection could not be established, please power cycle the adapter.");
            }
            else
            {
                // The reply is a single byte holding the adapter's client count for the probe's
                // channel.
                nRetVal = m_cI6Device.SendCommand(RP1210_GET_NUMBER_OF_CLIENT, nClientID, ref bCANClientCount);

                if (ERR_NO_ERROR == nRetVal)
                {
                    // A count of 1 means the probe client is the only one on the channel.
                    if (1 == bCANClientCount[0]) // If there is no more than one client then the CAN channel is not in use yet.
                    {
                        bCANChannelUsable = true;
                    }
                }
                else
                {
                    // CAN Channel is free to use
                    bCANChannelUsable = true;
                }
                m_cI6Device.ClientDisconnect(nClientID);
            }
            return bCANChannelUsable;
        }
       
        /// <summary>
        /// Reader thread body. It connects a CAN-protocol client on the chosen channel and opens
        /// all filters. It then loops on blocking reads until m_bStop is set, handing each
        /// non-empty record to ProcessRxData and counting it for the rate label.
        /// </summary>
        private void thReadDataFromAdapter()
        {
            Int16 nRetVal = 0;
            //Connect to the CAN Channel
            m_nClientID = m_cI6Device.ClientConnect(DEVICE_I6USB, CAN_PROT, AUTO_BAUD, m_nCANChannel, 0);

            // The channel swap happens after ClientConnect, so it only changes the number written
            // in the log's channel column, not the channel that is read.
            if (CAN_CHANNEL_2 == m_nCANChannel)
            {
                if (m_bLogDataAsCAN1)
                {
                    m_nCANChannel = CAN_CHANNEL_1;
                }
            }

            // Filters are set only when the connect returned a valid client ID.
            if ((m_nClientID >= 0) && (m_nClientID < MAX_NUM_OF_CLIENT))
            {
                //Set All the CAN Filters to Pass
                nRetVal = m_cI6Device.SendCommand(RP1210_SET_ALL_FILTERS_STATES_TO_PASS, m_nClientID);

            }
            // Timestamps count from this moment, after the connect and the filter setup.
            m_dtStartTime = System.DateTime.Now;
            while (!m_bStop)
            {
                // Read a long message
                nRetVal = m_cI6Device.ReadMessage(m_nClientID, ref m_Rx_BUFF, BLOCK_ON_READ);
                
                if (nRetVal == -ERR_CANNOT_DETERMINE_BAUD_RATE) // No baud rate detected, do not quit just yet, some other application might set the baud rate for the CAN channel
                {
                    Thread.Sleep(1000);
                    continue;
                }
                else if (nRetVal < 0)  // If ReadMessage() returns negative value then initialization is bad
                {
                    // Any other negative return ends the reader thread, while the grid thread
                    // keeps polling until Stop.
                    return;
                }
                else if (nRetVal > 0)
                {
                    // A positive return is the number of bytes in m_Rx_BUFF. A zero return is not
                    // processed, and the loop just checks m_bStop again.
                    ProcessRxData(ref m_Rx_BUFF, CAN_PROT, nRetVal);
                    Interlocked.Increment(ref m_nMessageCount);
                }
            } // while (!m_bStop)...        
        }

        /// <summary>
        /// Turns one raw record into a CANData, writes it to the log and queues it for the grid
        /// unless paused. It then rolls the log over once the file exceeds the configured size.
        /// Runs on the reader thread only.
        /// </summary>
        private void ProcessRxData(ref Byte[] BuffMsg, String Protocol, Int32 NumberOfBytesRead)
        {
            Int32 nCanDatalen; //Integer variable to store the number of CAN DATA BYTES
            CANData RxData; // structure to store received data
            
            //Calculate Current Time
            m_dtCurrentTime = DateTime.Now;
            // Time is the seconds since capture start with six decimals; for example, 1.5 s after
            // start gives 1.500000.
            TimeSpan timespan = m_dtCurrentTime - m_dtStartTime;
            RxData.DA = null;
            RxData.DLC = null;
            RxData.PGN = null;
            RxData.SA = null;
            RxData.Data = null;
            RxData.ID = null;
            RxData.HTS = null;
            RxData.Time = timespan.TotalSeconds.ToString("0.000000"); 
            
            switch (Protocol)
            {
                case J1939_PROT:
                    // J1939 layout: the data length is the bytes read minus 10 header bytes, so 18
                    // bytes read gives 8. The 4-byte ID is built from priority shifted left by 2
                    // and ORed with PGN byte 6, then PGN byte 5, DA and SA.
                    nCanDatalen = NumberOfBytesRead - (TIMESTAMP_LENGTH + PGN_LENGTH + SA_LENGTH + DA_LENGTH + PRIORITY_LENGTH);
                    RxData.PGN = BitConverter.ToString(BuffMsg, J1939_PGN ,PGN_LENGTH).Replace("-","");
                    RxData.SA = BitConverter.ToString(BuffMsg, J1939_SOURCE_ADDRESS, SA_LENGTH).Replace("-", "");
                    RxData.DA = BitConverter.ToString(BuffMsg, J1939_DESTINATION_ADDRESS, DA_LENGTH).Replace("-", "");
                    RxData.DLC = nCanDatalen.ToString();
                    m_CAN_ID_BUFF[CAN_ID_1] = (Byte)((BuffMsg[J1939_PRIORITY] << 2) | (BuffMsg[J1939_PGN_3]));
                    m_CAN_ID_BUFF[CAN_ID_2] = BuffMsg[J1939_PGN_2];
                    m_CAN_ID_BUFF[CAN_ID_3] = BuffMsg[J1939_DESTINATION_ADDRESS];
                    m_CAN_ID_BUFF[CAN_ID_4] = BuffMsg[J1939_SOURCE_ADDRESS];
                    RxData.ID = BitConverter.ToString(m_CAN_ID_BUFF).Replace("-", "");
                    RxData.Data = BitConverter.ToString(BuffMsg, J1939_DATA_START, nCanDatalen).Replace("-", " ");
                    break;
                    
                case CAN_PROT:
                    //   - 05th Byte: Standard/Extended & Remote Frame Valid
                    //   - 06th and 07th bytes: Standard CAN ID is 11 bit long. value of the 5 MSB 
                    //     bits are set to zero
                    //   - 05th, 06th, 07th, 08th bytes: EXtended CAN ID is 29 bit long.

                    if (BuffMsg[CAN_MSG_TYPE] == STD_CAN_MSG)
                    {
                        // Standard frame: the length is the bytes read minus 7, so 15 gives 8. The
                        // ID is the two bytes at offset 5; for example, 01 23 gives 0123.
                        nCanDatalen = NumberOfBytesRead - (TIMESTAMP_LENGTH + MESSAGE_TYPE_LENGTH + STD_CAN_ID_LENGTH);
                        RxData.ID = BitConverter.ToString(BuffMsg, CAN_ID_START_POS, STD_CAN_ID_LENGTH).Replace("-", "");
                        RxData.Data = BitConverter.ToString(BuffMsg, STD_CAN_DATA_START, nCanDatalen).Replace("-", " ");
                    }
                    else
                    {
                        // Extended frame: the length is the bytes read minus 9. For example, ID
                        // bytes 18 FE F1 00 give ID 18FEF100; PF FE is at least 240, so the PGN
                        // bytes are F1 FE 00, printed F1FE00, with DA F1, SA 00, and HTS 06 from
                        // (0x18 >> 2) & 7.
                        nCanDatalen = NumberOfBytesRead - (TIMESTAMP_LENGTH + MESSAGE_TYPE_LENGTH + EXT_CAN_ID_LENGTH);

                        //Store PGN Value
                        if (BuffMsg[CAN_ID_START_POS + CAN_ID_2] < 240)
                        {
                            // In J1939, a PF byte below 240 marks a destination-specific frame, so
                            // the next ID byte is a destination address and the PGN's low byte is
                            // 0. From 240 up, that byte belongs to the PGN.
                            m_PGN_DATA_BUFF[0] = 0;
                        }
                        else
                        {
                            m_PGN_DATA_BUFF[0] = BuffMsg[CAN_ID_START_POS + CAN_ID_3];
                        }

                        m_PGN_DATA_BUFF[1] = BuffMsg[CAN_ID_START_POS + CAN_ID_2];
                        // Only the low two bits of the first ID byte go into the PGN's top byte,
                        // and the PGN bytes are printed low byte first.
                        m_PGN_DATA_BUFF[2] = (Byte)(BuffMsg[CAN_ID_START_POS] & 0x03);
                        RxData.PGN = BitConverter.ToString(m_PGN_DATA_BUFF).Replace("-", ""); //Setting PGN Value here
                        RxData.SA = BuffMsg[CAN_ID_START_POS + CAN_ID_4].ToString("X2");
                        RxData.DA = BuffMsg[CAN_ID_START_POS + CAN_ID_3].ToString("X2");
                        RxData.HTS = ((BuffMsg[CAN_ID_START_POS] >> 2) & 0x07).ToString("X2");
                        RxData.ID = BitConverter.ToString(BuffMsg, CAN_ID_START_POS, EXT_CAN_ID_LENGTH).Replace("-", "");
                        RxData.Data = BitConverter.ToString(BuffMsg, EXT_CAN_DATA_START, nCanDatalen).Replace("-", " ");
                    }
                    
                    // One leading zero hex digit is dropped; for example, 0123 becomes 123 and
                    // 0CF00400 becomes CF00400. Only the first character is checked.
                    if(RxData.ID[0] == '0')
                    {
                        RxData.ID = RxData.ID.Substring(1,RxData.ID.Length -1);
                    }
                    
                    RxData.DLC = nCanDatalen.ToString();
                    break;
        
                default:
                    break;

            }


            // Frames are logged before the pause check, so the log stays complete while the view
            // is paused. Extended frames, and any non-CAN protocol, get an x after the ID, while
            // standard frames get an extra tab there instead.
            if (Protocol != CAN_PROT || BuffMsg[CAN_MSG_TYPE] != STD_CAN_MSG)
            {
                m_srLogData.WriteLine(RxData.Time +
                                        "\t" + m_nCANChannel.ToString() + "\t" +
                                        RxData.ID + "x\t" +
                                        "Rx\t" +
                                        "d\t" + RxData.DLC + "\t" +
                                         RxData.Data);
            }
            else
            {
                m_srLogData.WriteLine(RxData.Time +
                                        "\t" + m_nCANChannel.ToString() + "\t" +
                                        RxData.ID + "\t" +
                                        "\t" +
                                        "Rx\t" +
                                        "d\t" + RxData.DLC + "\t" +
                                         RxData.Data);
            }
            
                    // Counted whether or not the view is paused.
                    m_nTotalMSG++;

                    if (!m_bPause)
                    {
                        #region if statement to check whether Pause button is NOT selected by the USER
                        
                        // This Enter overload sets lockTaken only once the lock is held, so the
                        // finally block releases the lock only if it was actually acquired.
                        bool lockTaken = false;
                        try
                        {
                            // Enter Queue locking block (C#'s thread safe synchronization mechanism)
                            System.Threading.Monitor.Enter(lock_queue, ref lockTaken);
                            qCanData.Enqueue(RxData);
                        }
                        catch
                        {
                            // A failure to enqueue drops this frame, and the short sleep delays
                            // the reader before its next read.
                            OutputDebugString("Exception Occur");
                            Thread.Sleep(100);
                        }
                        finally
                        {
                            if (lockTaken)
                            {
                                System.Threading.Monitor.Exit(lock_queue);
                            }
                        }

                        #endregion
                    }
                    
                                        
            // Check the configured log file size limit
            if (m_srLogData.BaseStream.Length > (Properties.Settings.Default.LogFileSize * 1024 * 1024))
            {
                // For example, LogFileSize 10 gives a limit of 10485760 bytes. Rollover reopens
                // the same path, so the earlier content is deleted and not kept in a separate
                // file.
                CreateLogFile(false);
            }
        }

        /// <summary>
        /// Appends one packet as a grid row on the UI thread. When called from the grid thread, it
        /// re-invokes itself synchronously through Invoke, so that thread waits until the row is
        /// added.
        /// </summary>
        private void UpdateDataGridView(CANData ReceivedData)
        {
            if (this.dgvDataLinkTrace.InvokeRequired)
            {
                DataGridViewHandler h = new DataGridViewHandler(UpdateDataGridView);
                this.Invoke(h, new object[] { ReceivedData });
                return;
            }
            else
            {
                int nIndex = 0;
                // Keep only the last 100 rows when the row limit is exceeded
                if (dgvDataLinkTrace.Rows.Count > MAX_ROW_COUNT)
                {
                    // The rows are copied before Rows.Clear because the cells are read from the
                    // rows about to be removed. A row that throws mid-copy can leave its slot
                    // partly holding values from an earlier trim.
                    for(nIndex = 0;nIndex<100; nIndex++)
                    {
                        try
                        {
                            // Copies rows 19901 to 20000, which are the last 100 rows once the
                            // count first exceeds MAX_ROW_COUNT (20001 rows, indices 0 to 20000).
                            // The 19900 and the 100 here, and the size of m_RestoreDataPkt, must
                            // change together with MAX_ROW_COUNT. A standard frame's empty
                            // PGN, SA and DA cells are copied as null.
                            m_RestoreDataPkt[nIndex].Time =  dgvDataLinkTrace.Rows[19900 + 1 + nIndex].Cells[COLUMN_INDEX_TIME].Value.ToString();
                            m_RestoreDataPkt[nIndex].ID = dgvDataLinkTrace.Rows[19900 + 1 + nIndex].Cells[COLUMN_INDEX_ID].Value.ToString();
                            m_RestoreDataPkt[nIndex].DLC = dgvDataLinkTrace.Rows[19900 + 1 + nIndex].Cells[COLUMN_INDEX_DLC].Value.ToString();
                            m_RestoreDataPkt[nIndex].Data = dgvDataLinkTrace.Rows[19900 + 1 + nIndex].Cells[COLUMN_INDEX_DATA].Value.ToString();
                            m_RestoreDataPkt[nIndex].PGN = dgvDataLinkTrace.Rows[19900 + 1 + nIndex].Cells[COLUMN_INDEX_PGN].Value?.ToString();
                            m_RestoreDataPkt[nIndex].SA = dgvDataLinkTrace.Rows[19900 + 1 + nIndex].Cells[COLUMN_INDEX_SA].Value?.ToString();
                            m_RestoreDataPkt[nIndex].DA = dgvDataLinkTrace.Rows[19900 + 1 + nIndex].Cells[COLUMN_INDEX_DA].Value?.ToString();
                        }
                        catch
                        {
                        }
                        
                    }
                   
                    // After the clear, the saved 100 rows are added back in order and the new
                    // packet goes below them, which gives 101 rows.
                    dgvDataLinkTrace.Rows.Clear(); // remove all rows
                    
                    for (nIndex = 0; nIndex < 100; nIndex++)
                    {
                        dgvDataLinkTrace.Rows.Add(m_RestoreDataPkt[nIndex].Time,
                            m_RestoreDataPkt[nIndex].ID,
                            m_RestoreDataPkt[nIndex].DLC,
                            m_RestoreDataPkt[nIndex].PGN,
                            m_RestoreDataPkt[nIndex].SA,
                            m_RestoreDataPkt[nIndex].DA,
                            m_RestoreDataPkt[nIndex].Data
                            );
                        
                    }

                    
                }
                dgvDataLinkTrace.Rows.Add(ReceivedData.Time,
                                                ReceivedData.ID,
                                                ReceivedData.DLC,
                                                ReceivedData.PGN,
                                                ReceivedData.SA,
                                                ReceivedData.DA,
                                                ReceivedData.Data);
            }
        }

        /// <summary>
        /// Grid thread body. It polls the queue, removes one packet at a time under lock_queue and
        /// passes it to UpdateDataGridView, sleeping 100 ms when the queue is empty. Packets taken
        /// while paused are discarded, not shown later, and exceptions, including those from
        /// Invoke, are swallowed so the loop runs until m_bStop.
        /// </summary>
        private void thUpdateDataGridView()
        {

            while (!m_bStop)
            {
                // Count is read without the lock as a quick check; only the Dequeue itself runs
                // under the lock.
                if (qCanData.Count > 0)
                {
                    try
                    {
                        CANData dataPacket;
                        bool lockTaken = false;
                        try
                        {
                            //enter the locking region
                            System.Threading.Monitor.Enter(lock_queue, ref lockTaken);
                            dataPacket = qCanData.Dequeue();
                        }
                        finally
                        {
                            //exit the locking region
                            if (lockTaken)
                            {
                                System.Threading.Monitor.Exit(lock_queue);
                            }
                        }
                        if (!m_bPause)
                        {
                            
                            #region  Check for pause function if userselected it ; if card icon is not enabled 
                            
                            UpdateDataGridView(dataPacket);
                            
                            #endregion
                            
                        }
                        
                    }
                    catch
                    {
                    }

                }
                else
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Opens the log settings dialog modally.
        /// </summary>
        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogSettings dlgLogSettings = new LogSettings();
            dlgLogSettings.ShowDialog();
        }

        /// <summary>
        /// Opens the log writer in the shared log folder, creating the folder if needed. The name
        /// is the fixed stem plus, with auto-increment on, the number in four digits; for example,
        /// 7 gives CAN_DATA_LINK_TRACE_0007.asc. For a new capture (bNewFile true), an existing
        /// file needs the user's overwrite consent, or the method returns false. On rollover, the
        /// current writer is closed and the file deleted first.
        /// </summary>
        private Boolean CreateLogFile(Boolean bNewFile)
        {
            String AppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            AppDataPath += "\\Torlalor\\Inline6";
            System.IO.Directory.CreateDirectory(AppDataPath);
            String DirWithFileName = null;

            //File to Log the Data
            if (INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileNameAutoIncrement)
            {
                DirWithFileName = AppDataPath + "\\" + DEFAULT_FILE_NAME + "_" + INLINE_6_Data_Link_Trace_Viewer.Properties.Settings.Default.LogFileNumber.ToString("D4") + ".asc";
            }
            else
            {
                DirWithFileName = AppDataPath + "\\" + DEFAULT_FILE_NAME + ".asc";
            }

            //Check whether the file already exits if so bring up purg/append dialog
            if (File.Exists(DirWithFileName) && bNewFile)
            {
                MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                if (DialogResult.No == MessageBox.Show(this, "Do you want to overwrite the file", "Warning", MessageBoxButtons.YesNo))
                {
                    return false;
                }
            }

            // When bnewFile is flase create the new log file
            if (!bNewFile)
            {
                m_srLogData.Close();
                File.Delete(DirWithFileName);
            }

            m_srLogData = new StreamWriter(DirWithFileName, false);
            // AutoFlush writes each line through at once, which also keeps the stream length used
            // by the size check in ProcessRxData up to date.
            m_srLogData.AutoFlush = true;
            // Three header lines are written before the first frame line.
            m_srLogData.WriteLine(System.DateTime.Now.ToString("U"));
            m_srLogData.WriteLine("base hex  timestamps absolute");
            m_srLogData.WriteLine("0000.0000 Start of measurement");
            return true;
        }

        /// <summary>
        /// Stop is enabled exactly while a capture is running or paused, so closing the form at
        /// those times runs the full stop sequence.
        /// </summary>
        private void INLINE6DataLinkTraceViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (buttonStop.Enabled)
            {
                onStopClick();
            }
        }

        /// <summary>
        /// Opens a help PDF from the common program files folder through the shell, creating its
        /// folder first. Any failure, such as a missing file, shows one message.
        /// </summary>
        private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles);
                if (!System.IO.Directory.Exists(strPath + "\\Torlalor\\Inline 6"))
                {
                    System.IO.Directory.CreateDirectory(strPath + "\\Torlalor\\Inline 6");
                }

                strPath += "\\Torlalor\\Inline 6\\DTV_help.pdf";

                System.Diagnostics.Process.Start(strPath);
            }
            catch
            {
                MessageBox.Show("Help file not available", "Error", MessageBoxButtons.OK);
            }
            // Repaints the form and pumps pending messages before returning.
            this.Update();
            Application.DoEvents();
        }

        /// <summary>
        /// Repaints first, then shows the about box modally.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Update();
            Application.DoEvents();
            AboutBox formAbout = new AboutBox();
            formAbout.ShowDialog();
        }

        /// <summary>
        /// Opens the log folder in the shell. If that fails and the folder does not exist, the
        /// folder is created and opened again. If it fails while the folder exists, nothing is
        /// shown.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String AppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            AppDataPath += "\\Torlalor\\Inline6";
            try
            {
                Process openLogWinExp = new Process();
                openLogWinExp.StartInfo.FileName = AppDataPath;
                openLogWinExp.Start();
            }
            catch
            {
                if (!System.IO.Directory.Exists(AppDataPath))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(AppDataPath);
                        Process openLogWinExp = new Process();
                        openLogWinExp.StartInfo.FileName = AppDataPath;
                        openLogWinExp.Start();
                    }
                    catch
                    {
                        MessageBox.Show("Log file is not available", "Data Link Trace Viewer");
                    }
                }

            }

        }

        /// <summary>
        /// After confirmation, deletes every file in the log folder whose name contains
        /// DEFAULT_FILE_NAME, so both numbered and unnumbered logs go. A file that cannot be
        /// deleted does not stop the loop, and one message at the end reports whether any deletion
        /// failed.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (DialogResult.OK == MessageBox.Show("Click on OK to delete all the log files created by INLINE 6 Data Link Trace Viewer from the default log file path.",
                                           "Data Link Trace Viewer", MessageBoxButtons.OKCancel))
            {
                String AppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                AppDataPath += "\\Torlalor\\Inline6";
                System.IO.DirectoryInfo dirNew = new DirectoryInfo(AppDataPath);
                Boolean bFileAccessError = false;
                foreach (FileInfo fileInfo in dirNew.GetFiles())
                {
                    if (fileInfo.Name.Contains(DEFAULT_FILE_NAME))
                    {
                        try
                        {
                            fileInfo.Delete();
                        }
                        catch
                        {
                            bFileAccessError = true;
                        }
                    }
                }

                if (bFileAccessError)
                {
                    MessageBox.Show("Operation Aborted. \n\nThe INLINE 6 Log file is currently being used by some other application ",
                               "Data Link Trace Viewer");
                }
                else
                {
                    MessageBox.Show("Log files are deleted successfully",
                                              "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }
      
            
    }
}
