namespace OrganizerPro
{
    partial class gpc_do
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gpc_do));
            this.gb_param = new System.Windows.Forms.GroupBox();
            this.lb_param = new System.Windows.Forms.Label();
            this.lb_bparam = new System.Windows.Forms.Label();
            this.gb_op = new System.Windows.Forms.GroupBox();
            this.lb_val2 = new System.Windows.Forms.Label();
            this.lb_bop2 = new System.Windows.Forms.Label();
            this.lb_op1 = new System.Windows.Forms.Label();
            this.lb_val1 = new System.Windows.Forms.Label();
            this.lb_op2 = new System.Windows.Forms.Label();
            this.lb_part = new System.Windows.Forms.Label();
            this.lb_val_after = new System.Windows.Forms.Label();
            this.lb_bpart = new System.Windows.Forms.Label();
            this.lb_bval_before = new System.Windows.Forms.Label();
            this.lb_bval_after = new System.Windows.Forms.Label();
            this.lb_val_before = new System.Windows.Forms.Label();
            this.gb_gp = new System.Windows.Forms.GroupBox();
            this.bn_go = new System.Windows.Forms.Button();
            this.lb_gpname = new System.Windows.Forms.Label();
            this.bn_skip = new System.Windows.Forms.Button();
            this.lb_bgpname = new System.Windows.Forms.Label();
            this.lb_gpnr = new System.Windows.Forms.Label();
            this.lb_bgpnr = new System.Windows.Forms.Label();
            this.cb_submit = new System.Windows.Forms.CheckBox();
            this.bn_ok = new System.Windows.Forms.Button();
            this.tb_hint = new System.Windows.Forms.TextBox();
            this.gb_param.SuspendLayout();
            this.gb_op.SuspendLayout();
            this.gb_gp.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_param
            // 
            this.gb_param.Controls.Add(this.lb_param);
            this.gb_param.Controls.Add(this.lb_bparam);
            this.gb_param.Controls.Add(this.gb_op);
            this.gb_param.Controls.Add(this.lb_part);
            this.gb_param.Controls.Add(this.lb_val_after);
            this.gb_param.Controls.Add(this.lb_bpart);
            this.gb_param.Controls.Add(this.lb_bval_before);
            this.gb_param.Controls.Add(this.lb_bval_after);
            this.gb_param.Controls.Add(this.lb_val_before);
            resources.ApplyResources(this.gb_param, "gb_param");
            this.gb_param.Name = "gb_param";
            this.gb_param.TabStop = false;
            // 
            // lb_param
            // 
            this.lb_param.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_param, "lb_param");
            this.lb_param.Name = "lb_param";
            // 
            // lb_bparam
            // 
            resources.ApplyResources(this.lb_bparam, "lb_bparam");
            this.lb_bparam.Name = "lb_bparam";
            // 
            // gb_op
            // 
            this.gb_op.Controls.Add(this.lb_val2);
            this.gb_op.Controls.Add(this.lb_bop2);
            this.gb_op.Controls.Add(this.lb_op1);
            this.gb_op.Controls.Add(this.lb_val1);
            this.gb_op.Controls.Add(this.lb_op2);
            resources.ApplyResources(this.gb_op, "gb_op");
            this.gb_op.Name = "gb_op";
            this.gb_op.TabStop = false;
            // 
            // lb_val2
            // 
            this.lb_val2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_val2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_val2, "lb_val2");
            this.lb_val2.Name = "lb_val2";
            // 
            // lb_bop2
            // 
            resources.ApplyResources(this.lb_bop2, "lb_bop2");
            this.lb_bop2.Name = "lb_bop2";
            // 
            // lb_op1
            // 
            this.lb_op1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_op1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_op1, "lb_op1");
            this.lb_op1.Name = "lb_op1";
            // 
            // lb_val1
            // 
            this.lb_val1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_val1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_val1, "lb_val1");
            this.lb_val1.Name = "lb_val1";
            // 
            // lb_op2
            // 
            this.lb_op2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_op2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_op2, "lb_op2");
            this.lb_op2.Name = "lb_op2";
            // 
            // lb_part
            // 
            this.lb_part.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_part.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_part, "lb_part");
            this.lb_part.Name = "lb_part";
            // 
            // lb_val_after
            // 
            this.lb_val_after.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_val_after.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_val_after, "lb_val_after");
            this.lb_val_after.Name = "lb_val_after";
            // 
            // lb_bpart
            // 
            resources.ApplyResources(this.lb_bpart, "lb_bpart");
            this.lb_bpart.Name = "lb_bpart";
            // 
            // lb_bval_before
            // 
            resources.ApplyResources(this.lb_bval_before, "lb_bval_before");
            this.lb_bval_before.Name = "lb_bval_before";
            // 
            // lb_bval_after
            // 
            resources.ApplyResources(this.lb_bval_after, "lb_bval_after");
            this.lb_bval_after.Name = "lb_bval_after";
            // 
            // lb_val_before
            // 
            this.lb_val_before.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_val_before.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_val_before, "lb_val_before");
            this.lb_val_before.Name = "lb_val_before";
            // 
            // gb_gp
            // 
            this.gb_gp.Controls.Add(this.gb_param);
            this.gb_gp.Controls.Add(this.bn_go);
            this.gb_gp.Controls.Add(this.lb_gpname);
            this.gb_gp.Controls.Add(this.bn_skip);
            this.gb_gp.Controls.Add(this.lb_bgpname);
            this.gb_gp.Controls.Add(this.lb_gpnr);
            this.gb_gp.Controls.Add(this.lb_bgpnr);
            resources.ApplyResources(this.gb_gp, "gb_gp");
            this.gb_gp.Name = "gb_gp";
            this.gb_gp.TabStop = false;
            // 
            // bn_go
            // 
            this.bn_go.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.bn_go, "bn_go");
            this.bn_go.Name = "bn_go";
            this.bn_go.UseVisualStyleBackColor = true;
            this.bn_go.Click += new System.EventHandler(this.bn_go_Click);
            // 
            // lb_gpname
            // 
            this.lb_gpname.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_gpname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_gpname, "lb_gpname");
            this.lb_gpname.Name = "lb_gpname";
            // 
            // bn_skip
            // 
            resources.ApplyResources(this.bn_skip, "bn_skip");
            this.bn_skip.Name = "bn_skip";
            this.bn_skip.UseVisualStyleBackColor = true;
            this.bn_skip.Click += new System.EventHandler(this.bn_skip_Click);
            // 
            // lb_bgpname
            // 
            resources.ApplyResources(this.lb_bgpname, "lb_bgpname");
            this.lb_bgpname.Name = "lb_bgpname";
            // 
            // lb_gpnr
            // 
            this.lb_gpnr.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lb_gpnr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lb_gpnr, "lb_gpnr");
            this.lb_gpnr.Name = "lb_gpnr";
            // 
            // lb_bgpnr
            // 
            resources.ApplyResources(this.lb_bgpnr, "lb_bgpnr");
            this.lb_bgpnr.Name = "lb_bgpnr";
            // 
            // cb_submit
            // 
            resources.ApplyResources(this.cb_submit, "cb_submit");
            this.cb_submit.Name = "cb_submit";
            this.cb_submit.UseVisualStyleBackColor = true;
            // 
            // bn_ok
            // 
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
            // 
            // tb_hint
            // 
            this.tb_hint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tb_hint, "tb_hint");
            this.tb_hint.Name = "tb_hint";
            this.tb_hint.ReadOnly = true;
            // 
            // gpc_do
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_hint);
            this.Controls.Add(this.bn_ok);
            this.Controls.Add(this.cb_submit);
            this.Controls.Add(this.gb_gp);
            this.Name = "gpc_do";
            this.gb_param.ResumeLayout(false);
            this.gb_param.PerformLayout();
            this.gb_op.ResumeLayout(false);
            this.gb_op.PerformLayout();
            this.gb_gp.ResumeLayout(false);
            this.gb_gp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gb_param;
        private System.Windows.Forms.Label lb_param;
        private System.Windows.Forms.Label lb_bparam;
        private System.Windows.Forms.Label lb_part;
        private System.Windows.Forms.Label lb_bpart;
        private System.Windows.Forms.Label lb_op1;
        private System.Windows.Forms.Label lb_val1;
        private System.Windows.Forms.Label lb_op2;
        private System.Windows.Forms.Label lb_val2;
        private System.Windows.Forms.Label lb_bop2;
        private System.Windows.Forms.GroupBox gb_op;
        private System.Windows.Forms.GroupBox gb_gp;
        private System.Windows.Forms.Button bn_go;
        private System.Windows.Forms.Button bn_skip;
        private System.Windows.Forms.CheckBox cb_submit;
        private System.Windows.Forms.Label lb_val_after;
        private System.Windows.Forms.Label lb_bval_after;
        private System.Windows.Forms.Label lb_bval_before;
        private System.Windows.Forms.Label lb_val_before;
        private System.Windows.Forms.Label lb_gpname;
        private System.Windows.Forms.Label lb_bgpname;
        private System.Windows.Forms.Label lb_gpnr;
        private System.Windows.Forms.Label lb_bgpnr;
        private System.Windows.Forms.Button bn_ok;
        private System.Windows.Forms.TextBox tb_hint;
    }
}
