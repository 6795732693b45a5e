/*
 * Shows a read-only summary of one motion task. The constructor copies the move settings into
 * fields, and frmPreview_Load turns those fields into label text and into which panels are
 * visible. The start-condition panels depend on TaskStartType and AfterHome. The profile panels
 * depend on NextTask and Blended. The form changes nothing outside itself, and btnClose_Click
 * simply closes it.
 */
namespace LanraBex
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  public partial class frmPreview : System.Windows.Forms.Form
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Move settings copied from the constructor arguments; after construction they are only read,
    /// by frmPreview_Load.
    /// </summary>
    int MoveType;
    int Blended;
    double Accel;
    double Velocity;
    double Decel;
    double Distance;
    double Dwell;
    int NextTask;
    bool AfterHome;

    /// <summary>
    /// Stores each argument in its matching field before building the controls; taskstarttype goes
    /// into TaskStartType, which is declared further down among the control fields.
    /// </summary>
    public frmPreview(int movetype, int blended, double accel, double velocity, double decel, double distance, double dwell, int nexttask,
       bool afterhome, int taskstarttype)
    {
      MoveType = movetype;
       Blended = blended;
       Accel = accel;
       Velocity = velocity;
       Decel = decel;
       Distance = distance;
       Dwell = dwell;
       NextTask = nexttask;
       AfterHome = afterhome;
       TaskStartType = taskstarttype;
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only when disposing is true; the base call runs in both
      // cases.
      if( disposing )
      {
        if( components != null )
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    #endregion

    private System.Windows.Forms.Panel pnlStartView;
    private System.Windows.Forms.Panel pnlAccelView;
    private System.Windows.Forms.Panel pnlVelocityView;
    private System.Windows.Forms.Panel pnlDecelView;
    private System.Windows.Forms.Panel pnlDwellView;
    private System.Windows.Forms.Panel pnlNextMoveView;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblMoveTypeView;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblDistanceView;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.PictureBox picAccel;
    private System.Windows.Forms.PictureBox picVelocity;
    private System.Windows.Forms.Panel pnlBlend;
    private System.Windows.Forms.PictureBox picBlend;
    private System.Windows.Forms.Panel pnlDecel;
    private System.Windows.Forms.PictureBox picDecel;
    private System.Windows.Forms.Panel pnlDwell;
    private System.Windows.Forms.PictureBox picDwell;
    private System.Windows.Forms.Panel pnlStillAtSpeed;
    private System.Windows.Forms.PictureBox picStillAtSpeed;
    private System.Windows.Forms.Panel pnlNextTask;
    private System.Windows.Forms.PictureBox picNextTask;
    private System.Windows.Forms.Panel pnlBlendNextTask;
    private System.Windows.Forms.PictureBox picBlendNextTask;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label txtAccel;
    private System.Windows.Forms.Label txtVelocity;
    private System.Windows.Forms.Label txtDecel;
    private System.Windows.Forms.Label txtDwell;
    private System.Windows.Forms.Label txtNextTask;
    private System.Windows.Forms.Panel pnlStartMoveBCD;
    private System.Windows.Forms.Panel pnlDiscrete;
    private System.Windows.Forms.Panel pnlAfterHome;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label lblOR1;
    private System.Windows.Forms.Label lblOR2;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Panel pnlOR2;
    private System.Windows.Forms.Panel pnlOR1;
    private System.Windows.Forms.Label label16;
    /// <summary>
    /// Zero picks the layout that shows only the BCD start panel; any other value also shows the
    /// discrete-input panel and the first OR separator.
    /// </summary>
    int TaskStartType;
    //==============================================================================
    // frmPreview_Load      
    //==============================================================================
    private void frmPreview_Load(object sender, System.EventArgs e)
    {
      // The after-home panel starts hidden and is shown only when AfterHome is true; in that case
      // the OR panels are set explicitly, otherwise they keep whatever visibility they already
      // had.
      pnlAfterHome.Visible = false;
      if (TaskStartType == 0)
      {
        pnlStartMoveBCD.Visible = true;
        pnlDiscrete.Visible = false;
        // With TaskStartType 0 there is one earlier start condition, so only pnlOR1 is needed to
        // join it to the after-home panel, and pnlOR2 is hidden.
        if (AfterHome == true)
        {
          pnlAfterHome.Visible = true;
          pnlOR1.Visible = true;
          pnlOR2.Visible = false;
        }
      }
      else
      {
         // Both the BCD and discrete start panels appear, so pnlOR1 is always shown between them;
         // pnlOR2 is added only when a third, after-home condition follows.
         pnlStartMoveBCD.Visible = true;
        pnlDiscrete.Visible = true;
         pnlOR1.Visible = true;
        if (AfterHome == true)
        {
          pnlAfterHome.Visible = true;
          pnlOR2.Visible = true;
        }
      }
      
      
       // Move type codes 0 to 4 map to fixed captions; any other value, for example 7, shows
       // "Undefined" instead of failing.
       switch (MoveType)
       {
       case 0:
         lblMoveTypeView.Text = "Relative Move (w/ Memory)";
         break;
       case 1:
         lblMoveTypeView.Text = "Relative Move (w/o Memory)";
         break;
       case 2:
         lblMoveTypeView.Text = "Absolute Move";
         break;
       case 3:
         lblMoveTypeView.Text = "Relative Reg Move (+ Latch)";
         break;
       case 4:
         lblMoveTypeView.Text = "Relative Reg Move (- Latch)";
         break;
       default:
         lblMoveTypeView.Text = "Undefined";
         break;
       }

       // Numbers use the default ToString, so they follow the current culture; 2.5 can appear as
       // "2,5".
       lblDistanceView.Text = Distance.ToString();

       // Accel and velocity rows appear for every move, whatever NextTask and Blended hold.
       pnlAccelView.Visible = true;
       txtAccel.Text        = Accel.ToString();
             
       pnlVelocityView.Visible = true;
       txtVelocity.Text        = Velocity.ToString();

       // NextTask 0 means no chained task, and Blended is not read at all; for example NextTask 0
       // with Blended 1 still shows the decel and dwell layout, with "None" as the next task.
       switch (NextTask)
       {
       case 0:                                         // No Blend or Next Task
         pnlBlend.Visible             = false;
         pnlDecel.Visible             = true;
         pnlStillAtSpeed.Visible      = false;
         pnlDwell.Visible             = true;
         txtDecel.Text                = Decel.ToString();
         txtDwell.Text                = Dwell.ToString();
         txtNextTask.Text             = "None";
         pnlBlendNextTask.Visible     = false;
         pnlNextTask.Visible          = false;
         break;
       default:
         // Once a next task exists, Blended 0 shows a stop-and-dwell profile before it. Any
         // nonzero Blended shows the move blending into the next task while still at speed. In
         // that blended case, decel and dwell are shown as "None" because the profile never slows
         // down.
         switch (Blended)
         {
         case 0:                                       // No Blend, Next Task
           pnlBlend.Visible             = false;
           pnlDecel.Visible             = true;
           pnlStillAtSpeed.Visible      = false;
           pnlDwell.Visible             = true;
           txtDecel.Text                = Decel.ToString();
           txtDwell.Text                = Dwell.ToString();
           // The next task number is shown as-is; for example NextTask 3 shows "3".
           txtNextTask.Text             = NextTask.ToString();
           pnlBlendNextTask.Visible     = false;
           pnlNextTask.Visible          = true;
           break;
         default:                                      // Blend And Next Task
           pnlBlend.Visible             = true;
           pnlDecel.Visible             = false;
           pnlStillAtSpeed.Visible      = true;
           pnlDwell.Visible             = false;
           txtDecel.Text                = "None";
           txtDwell.Text                = "None";
           txtNextTask.Text             = NextTask.ToString();
           pnlBlendNextTask.Visible     = true;
           pnlNextTask.Visible          = false;
           break;
         } 
         break;         
       }
      return;
    }
    //==============================================================================
    // btnClose_Click      
    //==============================================================================
    private void btnClose_Click(object sender, System.EventArgs e)
    {
      // Closes the dialog; nothing is passed back to the caller.
      Close();
    }
  }
}
