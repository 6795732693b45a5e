/*
 * Sets up the configuration control's state: field initializers create two ADODB
 * connection/recordset pairs, a Comm4000 COM object, flags and a zeroed 12-by-2 IOMappings table
 * before the constructor body runs InitializeComponent. Dispose frees the designer container only
 * during explicit disposal, then hands off to the base control.
 */
namespace LanraBex {
    using ADODB;
    using COMM4000COMLib;
    using Gigasoft.ProEssentials.Enums;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    public partial class ctlConfigure : System.Windows.Forms.UserControl {
        private ConnectionClass pccon = new ConnectionClass();
        private RecordsetClass pcrecordset = new RecordsetClass();
        private ConnectionClass yscon = new ConnectionClass();
        private RecordsetClass ysrecordset = new RecordsetClass();

        private Comm4000Class commclc = new Comm4000Class();
        private bool WIZARD_JOGSTATE = false;

        public bool Motor_DataBase_Initialized = false;
        public bool motor_selected = false;
        public bool drive_selected = false;
        public bool perform_update = true;
        private ushort TaskID = 0;
        public bool ADD_MOTOR_TO_DATABASE = true;

        private int[,] IOMappings=new int[12,2];
        private bool trackbarEnable = true;

        private System.ComponentModel.IContainer components = null;
        private Language_Conversion International = new Language_Conversion();
        
        private int nTaskID = 0;

        public ctlConfigure() {
            //
            // Required by the Windows Form Designer
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The container is released only when disposing is true, since a finalizer-driven call
            // must not touch other managed objects.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            // Runs on both paths so the base control always releases its own handle.
            base.Dispose(disposing);
        }
    }
}
