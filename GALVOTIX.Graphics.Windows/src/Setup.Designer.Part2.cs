namespace GALVOTIX.Graphics.Windows
{
    partial class Setup
    {
        private void InitializeComponentPart2()
        { 
            // 
            // btnUserUp
            //
            this.btnUserUp.Name = "btnUserUp";
            this.btnUserUp.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserUp.ObjectGroup = "Group5";
            this.btnUserUp.ObjectIsArrangeable = false;
            this.btnUserUp.ObjectIsHidden = false;
            this.btnUserUp.ObjectIsScalable = false;
            this.btnUserUp.ObjectOrder = 1;
            this.btnUserUp.Size = new System.Drawing.Size(45, 45);
            this.btnUserUp.TabIndex = 19;
            this.btnUserUp.UseInternalBackgroundGradient = false;
            this.btnUserUp.Click += new System.EventHandler(this.btnUserUp_Click);
        		
            // 
            // btnLeft
            // 
            this.btnLeft.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Anchor = ((System.Windows.Forms.AnchorStyles)
			                       ((System.Windows.Forms.AnchorStyles.Bottom
			                       | System.Windows.Forms.AnchorStyles.Right)));
			                       
            this.btnLeft.AutoResize = false;
            this.btnLeft.AutoUpdate = true;
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.btnLeft.BText = "LEFT";
            this.btnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLeft.Enabled = false;
            this.btnLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                            
            this.btnLeft.Hidden = false;
            this.btnLeft.Highlight = false;
            this.btnLeft.InternalBackgroundGradientAngle = 90F;
            this.btnLeft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))));
			                                                                              
            this.btnLeft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))));
			                                                                              
            this.btnLeft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                               
            this.btnLeft.Location = new System.Drawing.Point(713, 663);
            this.btnLeft.MouseShow = true;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.ObjectGroup = null;
            this.btnLeft.ObjectIsArrangeable = false;
            this.btnLeft.ObjectIsHidden = false;
            this.btnLeft.ObjectIsScalable = false;
            this.btnLeft.ObjectOrder = 0;
            this.btnLeft.Size = new System.Drawing.Size(45, 45);
            this.btnLeft.TabIndex = 21;
            this.btnLeft.UseInternalBackgroundGradient = false;
            this.btnLeft.Visible = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click_1);
            // 
            // btnUserRight
            // 
            this.btnUserRight.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserRight.Anchor = ((System.Windows.Forms.AnchorStyles)
			                           ((System.Windows.Forms.AnchorStyles.Top
			                           | System.Windows.Forms.AnchorStyles.Right)));
			                           
            this.btnUserRight.AutoResize = false;
            this.btnUserRight.AutoUpdate = true;
            this.btnUserRight.BackColor = System.Drawing.Color.Transparent;
            this.btnUserRight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserRight.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.btnUserRight.BText = "RIGHT";
            this.btnUserRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserRight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                 
            this.btnUserRight.Hidden = false;
            this.btnUserRight.Highlight = false;
            this.btnUserRight.InternalBackgroundGradientAngle = 90F;
            this.btnUserRight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.btnUserRight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.btnUserRight.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                    
            this.btnUserRight.Location = new System.Drawing.Point(807, 2);
            this.btnUserRight.MouseShow = true;
            this.btnUserRight.Name = "btnUserRight";
            this.btnUserRight.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserRight.ObjectGroup = "Group5";
            this.btnUserRight.ObjectIsArrangeable = false;
            this.btnUserRight.ObjectIsHidden = false;
            this.btnUserRight.ObjectIsScalable = false;
            this.btnUserRight.ObjectOrder = 0;
            this.btnUserRight.Size = new System.Drawing.Size(45, 45);
            this.btnUserRight.TabIndex = 18;
            this.btnUserRight.UseInternalBackgroundGradient = false;
            this.btnUserRight.Click += new System.EventHandler(this.btnUserRight_Click_1);
            // 
            // btnRight
            // 
            this.btnRight.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Anchor = ((System.Windows.Forms.AnchorStyles)
			                        ((System.Windows.Forms.AnchorStyles.Bottom
			                        | System.Windows.Forms.AnchorStyles.Right)));
			                        
            this.btnRight.AutoResize = false;
            this.btnRight.AutoUpdate = true;
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnRight.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.btnRight.BText = "RIGHT";
            this.btnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRight.Enabled = false;
            this.btnRight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                             
            this.btnRight.Hidden = false;
            this.btnRight.Highlight = false;
            this.btnRight.InternalBackgroundGradientAngle = 90F;
            this.btnRight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                               ((int)(((byte)(0)))),
			                                                                               ((int)(((byte)(0)))),
			                                                                               ((int)(((byte)(0)))));
			                                                                               
            this.btnRight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                               ((int)(((byte)(0)))),
			                                                                               ((int)(((byte)(0)))),
			                                                                               ((int)(((byte)(0)))));
			                                                                               
            this.btnRight.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                
            this.btnRight.Location = new System.Drawing.Point(807, 663);
            this.btnRight.MouseShow = true;
            this.btnRight.Name = "btnRight";
            this.btnRight.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.ObjectGroup = null;
            this.btnRight.ObjectIsArrangeable = false;
            this.btnRight.ObjectIsHidden = false;
            this.btnRight.ObjectIsScalable = false;
            this.btnRight.ObjectOrder = 0;
            this.btnRight.Size = new System.Drawing.Size(45, 45);
            this.btnRight.TabIndex = 22;
            this.btnRight.UseInternalBackgroundGradient = false;
            this.btnRight.Visible = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click_1);
            // 
            // btnUserLeft
            // 
            this.btnUserLeft.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserLeft.Anchor = ((System.Windows.Forms.AnchorStyles)
			                           ((System.Windows.Forms.AnchorStyles.Top
			                           | System.Windows.Forms.AnchorStyles.Right)));
			                           
            this.btnUserLeft.AutoResize = false;
            this.btnUserLeft.AutoUpdate = true;
            this.btnUserLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnUserLeft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.btnUserLeft.BText = "LEFT";
            this.btnUserLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                
            this.btnUserLeft.Hidden = false;
            this.btnUserLeft.Highlight = false;
            this.btnUserLeft.InternalBackgroundGradientAngle = 90F;
            this.btnUserLeft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                  ((int)(((byte)(0)))),
			                                                                                  ((int)(((byte)(0)))),
			                                                                                  ((int)(((byte)(0)))));
			                                                                                  
            this.btnUserLeft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                  ((int)(((byte)(0)))),
			                                                                                  ((int)(((byte)(0)))),
			                                                                                  ((int)(((byte)(0)))));
			                                                                                  
            this.btnUserLeft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                   
            this.btnUserLeft.Location = new System.Drawing.Point(713, 2);
            this.btnUserLeft.MouseShow = true;
            this.btnUserLeft.Name = "btnUserLeft";
            this.btnUserLeft.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserLeft.ObjectGroup = "Group5";
            this.btnUserLeft.ObjectIsArrangeable = false;
            this.btnUserLeft.ObjectIsHidden = false;
            this.btnUserLeft.ObjectIsScalable = false;
            this.btnUserLeft.ObjectOrder = 2;
            this.btnUserLeft.Size = new System.Drawing.Size(45, 45);
            this.btnUserLeft.TabIndex = 17;
            this.btnUserLeft.UseInternalBackgroundGradient = false;
            this.btnUserLeft.Click += new System.EventHandler(this.btnUserLeft_Click_1);
            // 
            // btnUp
            // 
            this.btnUp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)
			                      ((System.Windows.Forms.AnchorStyles.Bottom
			                       | System.Windows.Forms.AnchorStyles.Right)));
			                       
            this.btnUp.AutoResize = false;
            this.btnUp.AutoUpdate = true;
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUp.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.btnUp.BText = "UP";
            this.btnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUp.Enabled = false;
            this.btnUp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                           
            this.btnUp.Hidden = false;
            this.btnUp.Highlight = false;
            this.btnUp.InternalBackgroundGradientAngle = 90F;
            this.btnUp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                            ((int)(((byte)(0)))),
			                                                                            ((int)(((byte)(0)))),
			                                                                            ((int)(((byte)(0)))));
			                                                                            
            this.btnUp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                            ((int)(((byte)(0)))),
			                                                                            ((int)(((byte)(0)))),
			                                                                            ((int)(((byte)(0)))));
			                                                                            
            this.btnUp.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                             
            this.btnUp.Location = new System.Drawing.Point(760, 615);
            this.btnUp.MouseShow = true;
            this.btnUp.Name = "btnUp";
            this.btnUp.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.ObjectGroup = null;
            this.btnUp.ObjectIsArrangeable = false;
            this.btnUp.ObjectIsHidden = false;
            this.btnUp.ObjectIsScalable = false;
            this.btnUp.ObjectOrder = 0;
            this.btnUp.Size = new System.Drawing.Size(45, 45);
            this.btnUp.TabIndex = 23;
            this.btnUp.UseInternalBackgroundGradient = false;
            this.btnUp.Visible = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            //
            // tabPage_Unit
            // 
            this.tabPage_Unit.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_Unit.Controls.Add(this.unitSetup1);
            this.tabPage_Unit.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Unit.Name = "tabPage_Unit";
            this.tabPage_Unit.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Unit.TabIndex = 6;
            this.tabPage_Unit.Text = "UNITS";
            this.tabPage_Unit.UseVisualStyleBackColor = true;
            this.tabPage_Unit.Leave += new System.EventHandler(this.tabPage_Units_Leave);
            this.tabPage_Unit.Enter += new System.EventHandler(this.tabPage_Unit_Enter);
            // 
            // unitSetup1
            // 
            this.unitSetup1.Angle = null;
            this.unitSetup1.AutoResize = false;
            this.unitSetup1.AutoUpdate = true;
            this.unitSetup1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))),
			                                                                     ((int)(((byte)(0)))),
			                                                                     ((int)(((byte)(100)))),
			                                                                     ((int)(((byte)(0)))));
			                                                                     
            this.unitSetup1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.unitSetup1.Distance = null;
            this.unitSetup1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                               
            this.unitSetup1.Hidden = false;
            this.unitSetup1.InternalBackgroundGradientAngle = 90F;
            this.unitSetup1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                 ((int)(((byte)(0)))),
			                                                                                 ((int)(((byte)(0)))),
			                                                                                 ((int)(((byte)(0)))));
			                                                                                 
            this.unitSetup1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                 ((int)(((byte)(0)))),
			                                                                                 ((int)(((byte)(0)))),
			                                                                                 ((int)(((byte)(0)))));
			                                                                                 
            this.unitSetup1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                  
            this.unitSetup1.Location = new System.Drawing.Point(3, 2);
            this.unitSetup1.MouseShow = true;
            this.unitSetup1.Name = "unitSetup1";
            this.unitSetup1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.unitSetup1.ObjectGroup = null;
            this.unitSetup1.ObjectIsArrangeable = false;
            this.unitSetup1.ObjectIsHidden = false;
            this.unitSetup1.ObjectIsScalable = false;
            this.unitSetup1.ObjectOrder = 0;
            this.unitSetup1.Pressure = null;
            this.unitSetup1.QuickChangeUnit = false;
            this.unitSetup1.Rotation = null;
            this.unitSetup1.Size = new System.Drawing.Size(849, 692);
            this.unitSetup1.TabIndex = 0;
            this.unitSetup1.UseInternalBackgroundGradient = false;
            // 
            // tabPage_Conditions
            // 
            this.tabPage_Conditions.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_Conditions.Controls.Add(this.lblConditions);
            this.tabPage_Conditions.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Conditions.Name = "tabPage_Conditions";
            this.tabPage_Conditions.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Conditions.TabIndex = 11;
            this.tabPage_Conditions.Text = "CONDITIONS";
            this.tabPage_Conditions.UseVisualStyleBackColor = true;
            this.tabPage_Conditions.Enter += new System.EventHandler(this.tabPage_Conditions_Enter);
            // 
            // lblConditions
            // 
            this.lblConditions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblConditions.AutoResize = false;
            this.lblConditions.AutoUpdate = true;
            this.lblConditions.BackColor = System.Drawing.Color.Transparent;
            this.lblConditions.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                       ((int)(((byte)(64)))),
			                                                                       ((int)(((byte)(0)))));
			                                                                       
            this.lblConditions.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
			this.lblConditions.Controls.Add(this.lblKeep);
			this.lblConditions.Controls.Add(this.lblGround);
			this.lblConditions.Controls.Add(this.lblWindTitle);
			this.lblConditions.Controls.Add(this.lblWind);
			this.lblConditions.Controls.Add(this.lblWeather);
            this.lblConditions.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                  
            this.lblConditions.Hidden = false;
            this.lblConditions.InternalBackgroundGradientAngle = 90F;
            this.lblConditions.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                    ((int)(((byte)(0)))),
			                                                                                    ((int)(((byte)(0)))),
			                                                                                    ((int)(((byte)(0)))));
			                                                                                    
            this.lblConditions.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                    ((int)(((byte)(0)))),
			                                                                                    ((int)(((byte)(0)))),
			                                                                                    ((int)(((byte)(0)))));
			                                                                                    
            this.lblConditions.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                     
            this.lblConditions.Location = new System.Drawing.Point(4, 4);
            this.lblConditions.MouseShow = true;
            this.lblConditions.Name = "lblConditions";
            this.lblConditions.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConditions.ObjectGroup = "";
            this.lblConditions.ObjectIsArrangeable = false;
            this.lblConditions.ObjectIsHidden = false;
            this.lblConditions.ObjectIsScalable = false;
            this.lblConditions.ObjectOrder = 0;
            this.lblConditions.ShadowColor = System.Drawing.Color.Black;
            this.lblConditions.Size = new System.Drawing.Size(849, 692);
            this.lblConditions.TabIndex = 54;
            this.lblConditions.TextColor = System.Drawing.Color.White;
            this.lblConditions.TextValue = "";
            this.lblConditions.UseInternalBackgroundGradient = false;
            this.lblConditions.UseShadowedText = false;
            // 
            // lblKeep
            // 
            this.lblKeep.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKeep.AutoResize = false;
            this.lblKeep.AutoUpdate = true;
            this.lblKeep.BackColor = System.Drawing.Color.Transparent;
            this.lblKeep.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblKeep.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
			this.lblKeep.Controls.Add(this.chkbKeepDefault);
			this.lblKeep.Controls.Add(this.label4);
            this.lblKeep.Font = new System.Drawing.Font("Arial",
			                                            24F,
			                                            System.Drawing.FontStyle.Bold,
			                                            System.Drawing.GraphicsUnit.Point,
			                                            ((byte)(0)));
			                                            
            this.lblKeep.Hidden = false;
            this.lblKeep.InternalBackgroundGradientAngle = 90F;
            this.lblKeep.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))));
			                                                                              
            this.lblKeep.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))));
			                                                                              
            this.lblKeep.GALVOTIXFont = new System.Drawing.Font("Arial",
			                                               24F,
			                                               System.Drawing.FontStyle.Bold,
			                                               System.Drawing.GraphicsUnit.Point,
			                                               ((byte)(0)));
			                                               
            this.lblKeep.Location = new System.Drawing.Point(9, 619);
            this.lblKeep.MouseShow = true;
            this.lblKeep.Name = "lblKeep";
            this.lblKeep.ObjectAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKeep.ObjectGroup = null;
            this.lblKeep.ObjectIsArrangeable = false;
            this.lblKeep.ObjectIsHidden = false;
            this.lblKeep.ObjectIsScalable = false;
            this.lblKeep.ObjectOrder = 0;
            this.lblKeep.ShadowColor = System.Drawing.Color.Black;
            this.lblKeep.Size = new System.Drawing.Size(833, 65);
            this.lblKeep.TabIndex = 72;
            this.lblKeep.TextColor = System.Drawing.Color.White;
            this.lblKeep.TextValue = "";
            this.lblKeep.UseInternalBackgroundGradient = false;
            this.lblKeep.UseShadowedText = false;
            // 
            // chkbKeepDefault
            // 
            this.chkbKeepDefault.AutoResize = false;
            this.chkbKeepDefault.AutoUpdate = true;
            this.chkbKeepDefault.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkbKeepDefault.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.chkbKeepDefault.Checked = true;
            this.chkbKeepDefault.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                    
            this.chkbKeepDefault.Hidden = false;
            this.chkbKeepDefault.ID = "";
            this.chkbKeepDefault.InternalBackgroundGradientAngle = 90F;
            this.chkbKeepDefault.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                       ((int)(((byte)(0)))),
			                                                                                       ((int)(((byte)(0)))),
			                                                                                       ((int)(((byte)(0)))));
			                                                                                       
            this.chkbKeepDefault.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                       ((int)(((byte)(0)))),
			                                                                                       ((int)(((byte)(0)))),
			                                                                                       ((int)(((byte)(0)))));
			                                                                                       
            this.chkbKeepDefault.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                       
            this.chkbKeepDefault.Location = new System.Drawing.Point(36, 13);
            this.chkbKeepDefault.MouseShow = true;
            this.chkbKeepDefault.Name = "chkbKeepDefault";
            this.chkbKeepDefault.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbKeepDefault.ObjectGroup = null;
            this.chkbKeepDefault.ObjectIsArrangeable = false;
            this.chkbKeepDefault.ObjectIsHidden = false;
            this.chkbKeepDefault.ObjectIsScalable = false;
            this.chkbKeepDefault.ObjectOrder = 0;
            this.chkbKeepDefault.Size = new System.Drawing.Size(40, 40);
            this.chkbKeepDefault.TabIndex = 80;
            this.chkbKeepDefault.UseInternalBackgroundGradient = false;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = true;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			                                           
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			                                              
            this.label4.Location = new System.Drawing.Point(101, 19);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(531, 29);
            this.label4.TabIndex = 79;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "KEEP CONDITIONS SETTINGS AS DEFAULT";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // lblGround
            // 
            this.lblGround.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGround.AutoResize = false;
            this.lblGround.AutoUpdate = true;
            this.lblGround.BackColor = System.Drawing.Color.Transparent;
            this.lblGround.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblGround.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
			this.lblGround.Controls.Add(this.label3);
			this.lblGround.Controls.Add(this.rbGroundHard);
			this.lblGround.Controls.Add(this.rbGroundNormal);
			this.lblGround.Controls.Add(this.rbGroundSoft);
			this.lblGround.Controls.Add(this.lblC15);
			this.lblGround.Controls.Add(this.lblC13);
			this.lblGround.Controls.Add(this.lblC14);
            this.lblGround.Font = new System.Drawing.Font("Arial",
			                                              24F,
			                                              System.Drawing.FontStyle.Bold,
			                                              System.Drawing.GraphicsUnit.Point,
			                                              ((byte)(0)));
			                                              
            this.lblGround.Hidden = false;
            this.lblGround.InternalBackgroundGradientAngle = 90F;
            this.lblGround.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                ((int)(((byte)(0)))),
			                                                                                ((int)(((byte)(0)))),
			                                                                                ((int)(((byte)(0)))));
			                                                                                
            this.lblGround.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                ((int)(((byte)(0)))),
			                                                                                ((int)(((byte)(0)))),
			                                                                                ((int)(((byte)(0)))));
			                                                                                
            this.lblGround.GALVOTIXFont = new System.Drawing.Font("Arial",
			                                                 24F,
			                                                 System.Drawing.FontStyle.Bold,
			                                                 System.Drawing.GraphicsUnit.Point,
			                                                 ((byte)(0)));
			                                                 
            this.lblGround.Location = new System.Drawing.Point(9, 556);
            this.lblGround.MouseShow = true;
            this.lblGround.Name = "lblGround";
            this.lblGround.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGround.ObjectGroup = null;
            this.lblGround.ObjectIsArrangeable = false;
            this.lblGround.ObjectIsHidden = false;
            this.lblGround.ObjectIsScalable = false;
            this.lblGround.ObjectOrder = 0;
            this.lblGround.ShadowColor = System.Drawing.Color.Black;
            this.lblGround.Size = new System.Drawing.Size(833, 58);
            this.lblGround.TabIndex = 70;
            this.lblGround.TextColor = System.Drawing.Color.White;
            this.lblGround.TextValue = "";
            this.lblGround.UseInternalBackgroundGradient = false;
            this.lblGround.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = true;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label3.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
			                                           
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)((0))))));
			                                                                             
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
			                                              
            this.label3.Location = new System.Drawing.Point(19, 10);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(157, 39);
            this.label3.TabIndex = 36;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "GROUND";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // rbGroundHard
            // 
            this.rbGroundHard.AutoResize = false;
            this.rbGroundHard.AutoUpdate = true;
            this.rbGroundHard.BackColor = System.Drawing.Color.Transparent;
            this.rbGroundHard.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbGroundHard.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.rbGroundHard.Checked = false;
            this.rbGroundHard.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                 
            this.rbGroundHard.Hidden = false;
            this.rbGroundHard.InternalBackgroundGradientAngle = 90F;
            this.rbGroundHard.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.rbGroundHard.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.rbGroundHard.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                    
            this.rbGroundHard.Location = new System.Drawing.Point(633, 8);
            this.rbGroundHard.MouseShow = true;
            this.rbGroundHard.Name = "rbGroundHard";
            this.rbGroundHard.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbGroundHard.ObjectGroup = null;
            this.rbGroundHard.ObjectIsArrangeable = false;
            this.rbGroundHard.ObjectIsHidden = false;
            this.rbGroundHard.ObjectIsScalable = false;
            this.rbGroundHard.ObjectOrder = 0;
            this.rbGroundHard.Size = new System.Drawing.Size(40, 40);
            this.rbGroundHard.TabIndex = 35;
            this.rbGroundHard.UseInternalBackgroundGradient = false;
            this.rbGroundHard.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbGroundHard_checkChanged);
            // 
            // rbGroundNormal
            // 
            this.rbGroundNormal.AutoResize = false;
            this.rbGroundNormal.AutoUpdate = true;
            this.rbGroundNormal.BackColor = System.Drawing.Color.Transparent;
            this.rbGroundNormal.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbGroundNormal.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.rbGroundNormal.Checked = false;
            this.rbGroundNormal.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                   
            this.rbGroundNormal.Hidden = false;
            this.rbGroundNormal.InternalBackgroundGradientAngle = 90F;
            this.rbGroundNormal.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                     ((int)(((byte)(0)))),
			                                                                                     ((int)(((byte)(0)))),
			                                                                                     ((int)(((byte)(0)))));
			                                                                                     
            this.rbGroundNormal.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                     ((int)(((byte)(0)))),
			                                                                                     ((int)(((byte)(0)))),
			                                                                                     ((int)(((byte)(0)))));
			                                                                                     
            this.rbGroundNormal.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                      
            this.rbGroundNormal.Location = new System.Drawing.Point(442, 8);
            this.rbGroundNormal.MouseShow = true;
            this.rbGroundNormal.Name = "rbGroundNormal";
            this.rbGroundNormal.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbGroundNormal.ObjectGroup = null;
            this.rbGroundNormal.ObjectIsArrangeable = false;
            this.rbGroundNormal.ObjectIsHidden = false;
            this.rbGroundNormal.ObjectIsScalable = false;
            this.rbGroundNormal.ObjectOrder = 0;
            this.rbGroundNormal.Size = new System.Drawing.Size(40, 40);
            this.rbGroundNormal.TabIndex = 34;
            this.rbGroundNormal.UseInternalBackgroundGradient = false;
            this.rbGroundNormal.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbGroundNormal_checkChanged);
            // 
            // rbGroundSoft
            // 
            this.rbGroundSoft.AutoResize = false;
            this.rbGroundSoft.AutoUpdate = true;
            this.rbGroundSoft.BackColor = System.Drawing.Color.Transparent;
            this.rbGroundSoft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbGroundSoft.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.rbGroundSoft.Checked = false;
            this.rbGroundSoft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                 
            this.rbGroundSoft.Hidden = false;
            this.rbGroundSoft.InternalBackgroundGradientAngle = 90F;
            this.rbGroundSoft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.rbGroundSoft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.rbGroundSoft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                    
            this.rbGroundSoft.Location = new System.Drawing.Point(258, 8);
            this.rbGroundSoft.MouseShow = true;
            this.rbGroundSoft.Name = "rbGroundSoft";
            this.rbGroundSoft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbGroundSoft.ObjectGroup = null;
            this.rbGroundSoft.ObjectIsArrangeable = false;
            this.rbGroundSoft.ObjectIsHidden = false;
            this.rbGroundSoft.ObjectIsScalable = false;
            this.rbGroundSoft.ObjectOrder = 0;
            this.rbGroundSoft.Size = new System.Drawing.Size(40, 40);
            this.rbGroundSoft.TabIndex = 33;
            this.rbGroundSoft.UseInternalBackgroundGradient = false;
            this.rbGroundSoft.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbGroundSoft_checkChanged);
            // 
            // lblC15
            // 
            this.lblC15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblC15.AutoResize = true;
            this.lblC15.AutoUpdate = true;
            this.lblC15.BackColor = System.Drawing.Color.Transparent;
            this.lblC15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblC15.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblC15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                           
            this.lblC15.Hidden = false;
            this.lblC15.InternalBackgroundGradientAngle = 90F;
            this.lblC15.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.lblC15.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.lblC15.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                              
            this.lblC15.Location = new System.Drawing.Point(677, 15);
            this.lblC15.MouseShow = true;
            this.lblC15.Name = "lblC15";
            this.lblC15.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblC15.ObjectGroup = null;
            this.lblC15.ObjectIsArrangeable = false;
            this.lblC15.ObjectIsHidden = false;
            this.lblC15.ObjectIsScalable = false;
            this.lblC15.ObjectOrder = 0;
            this.lblC15.ShadowColor = System.Drawing.Color.Black;
            this.lblC15.Size = new System.Drawing.Size(70, 26);
            this.lblC15.TabIndex = 32;
            this.lblC15.TextColor = System.Drawing.Color.White;
            this.lblC15.TextValue = "HARD";
            this.lblC15.UseInternalBackgroundGradient = false;
            this.lblC15.UseShadowedText = false;
            // 
            // lblC13
            // 
            this.lblC13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblC13.AutoResize = true;
            this.lblC13.AutoUpdate = true;
            this.lblC13.BackColor = System.Drawing.Color.Transparent;
            this.lblC13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblC13.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblC13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                           
            this.lblC13.Hidden = false;
            this.lblC13.InternalBackgroundGradientAngle = 90F;
            this.lblC13.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.lblC13.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.lblC13.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                              
            this.lblC13.Location = new System.Drawing.Point(302, 15);
            this.lblC13.MouseShow = true;
            this.lblC13.Name = "lblC13";
            this.lblC13.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblC13.ObjectGroup = null;
            this.lblC13.ObjectIsArrangeable = false;
            this.lblC13.ObjectIsHidden = false;
            this.lblC13.ObjectIsScalable = false;
            this.lblC13.ObjectOrder = 0;
            this.lblC13.ShadowColor = System.Drawing.Color.Black;
            this.lblC13.Size = new System.Drawing.Size(65, 26);
            this.lblC13.TabIndex = 31;
            this.lblC13.TextColor = System.Drawing.Color.White;
            this.lblC13.TextValue = "SOFT";
            this.lblC13.UseInternalBackgroundGradient = false;
            this.lblC13.UseShadowedText = false;
            // 
            // lblC14
            // 
            this.lblC14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblC14.AutoResize = true;
            this.lblC14.AutoUpdate = true;
            this.lblC14.BackColor = System.Drawing.Color.Transparent;
            this.lblC14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblC14.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblC14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                           
            this.lblC14.Hidden = false;
            this.lblC14.InternalBackgroundGradientAngle = 90F;
            this.lblC14.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.lblC14.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))),
			                                                                             ((int)(((byte)(0)))));
			                                                                             
            this.lblC14.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                              
            this.lblC14.Location = new System.Drawing.Point(486, 15);
            this.lblC14.MouseShow = true;
            this.lblC14.Name = "lblC14";
            this.lblC14.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblC14.ObjectGroup = null;
            this.lblC14.ObjectIsArrangeable = false;
            this.lblC14.ObjectIsHidden = false;
            this.lblC14.ObjectIsScalable = false;
            this.lblC14.ObjectOrder = 0;
            this.lblC14.ShadowColor = System.Drawing.Color.Black;
            this.lblC14.Size = new System.Drawing.Size(103, 26);
            this.lblC14.TabIndex = 30;
            this.lblC14.TextColor = System.Drawing.Color.White;
            this.lblC14.TextValue = "NORMAL";
            this.lblC14.UseInternalBackgroundGradient = false;
            this.lblC14.UseShadowedText = false;
            // 
            // lblWindTitle
            // 
            this.lblWindTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWindTitle.AutoResize = false;
            this.lblWindTitle.AutoUpdate = true;
            this.lblWindTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblWindTitle.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblWindTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.lblWindTitle.Font = new System.Drawing.Font("Arial",
			                                                 24F,
			                                                 System.Drawing.FontStyle.Bold,
			                                                 System.Drawing.GraphicsUnit.Point,
			                                                 ((byte)(0)));
			                                                 
            this.lblWindTitle.Hidden = false;
            this.lblWindTitle.InternalBackgroundGradientAngle = 90F;
            this.lblWindTitle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.lblWindTitle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.lblWindTitle.GALVOTIXFont = new System.Drawing.Font("Arial",
			                                                    24F,
			                                                    System.Drawing.FontStyle.Bold,
			                                                    System.Drawing.GraphicsUnit.Point,
			                                                    ((byte)(0)));
			                                                    
            this.lblWindTitle.Location = new System.Drawing.Point(9, 268);
            this.lblWindTitle.MouseShow = true;
            this.lblWindTitle.Name = "lblWindTitle";
            this.lblWindTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWindTitle.ObjectGroup = null;
            this.lblWindTitle.ObjectIsArrangeable = false;
            this.lblWindTitle.ObjectIsHidden = false;
            this.lblWindTitle.ObjectIsScalable = false;
            this.lblWindTitle.ObjectOrder = 0;
            this.lblWindTitle.ShadowColor = System.Drawing.Color.Black;
            this.lblWindTitle.Size = new System.Drawing.Size(833, 41);
            this.lblWindTitle.TabIndex = 72;
            this.lblWindTitle.TextColor = System.Drawing.Color.White;
            this.lblWindTitle.TextValue = "WIND";
            this.lblWindTitle.UseInternalBackgroundGradient = false;
            this.lblWindTitle.UseShadowedText = false;
            // 
            // lblWind
            // 
            this.lblWind.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWind.AutoResize = false;
            this.lblWind.AutoUpdate = true;
            this.lblWind.BackColor = System.Drawing.Color.Transparent;
            this.lblWind.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblWind.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
			this.lblWind.Controls.Add(this.txtWindSpeed);
			this.lblWind.Controls.Add(this.label24);
			this.lblWind.Controls.Add(this.lblWSpeedUnit);
			this.lblWind.Controls.Add(this.label21);
			this.lblWind.Controls.Add(this.lblC7);
			this.lblWind.Controls.Add(this.label17);
			this.lblWind.Controls.Add(this.lblC26);
			this.lblWind.Controls.Add(this.lblC25);
			this.lblWind.Controls.Add(this.lblC19);
			this.lblWind.Controls.Add(this.cbWindRel);
			this.lblWind.Controls.Add(this.label57);
			this.lblWind.Controls.Add(this.cbWinDir);
			this.lblWind.Controls.Add(this.cbBearing);
			this.lblWind.Controls.Add(this.lblC11);
            this.lblWind.Font = new System.Drawing.Font("Arial",
			                                            24F,
			                                            System.Drawing.FontStyle.Bold,
			                                            System.Drawing.GraphicsUnit.Point,
			                                            ((byte)(0)));
			                                            
            this.lblWind.Hidden = false;
            this.lblWind.InternalBackgroundGradientAngle = 90F;
            this.lblWind.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))));
			                                                                              
            this.lblWind.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))),
			                                                                              ((int)(((byte)(0)))));
			                                                                              
            this.lblWind.GALVOTIXFont = new System.Drawing.Font("Arial",
			                                               24F,
			                                               System.Drawing.FontStyle.Bold,
			                                               System.Drawing.GraphicsUnit.Point,
			                                               ((byte)(0)));
			                                               
            this.lblWind.Location = new System.Drawing.Point(9, 311);
            this.lblWind.MouseShow = true;
            this.lblWind.Name = "lblWind";
            this.lblWind.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWind.ObjectGroup = null;
            this.lblWind.ObjectIsArrangeable = false;
            this.lblWind.ObjectIsHidden = false;
            this.lblWind.ObjectIsScalable = false;
            this.lblWind.ObjectOrder = 0;
            this.lblWind.ShadowColor = System.Drawing.Color.Black;
            this.lblWind.Size = new System.Drawing.Size(833, 240);
            this.lblWind.TabIndex = 70;
            this.lblWind.TextColor = System.Drawing.Color.White;
            this.lblWind.TextValue = "";
            this.lblWind.UseInternalBackgroundGradient = false;
            this.lblWind.UseShadowedText = false;
            // 
            // txtWindSpeed
            // 
            this.txtWindSpeed.AutoResize = false;
            this.txtWindSpeed.AutoUpdate = true;
            this.txtWindSpeed.BorderInteriorColor = System.Drawing.Color.Black;
            this.txtWindSpeed.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDGroove;
            this.txtWindSpeed.FitToFont = true;
            this.txtWindSpeed.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                 
            this.txtWindSpeed.ForeColor = System.Drawing.Color.White;
            this.txtWindSpeed.Hidden = false;
            this.txtWindSpeed.InitialText = "";
            this.txtWindSpeed.InternalBackgroundGradientAngle = 90F;
            this.txtWindSpeed.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.txtWindSpeed.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))),
			                                                                                   ((int)(((byte)(0)))));
			                                                                                   
            this.txtWindSpeed.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			                                                    
            this.txtWindSpeed.Location = new System.Drawing.Point(243, 15);
			this.txtWindSpeed.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtWindSpeed.MouseShow = true;
            this.txtWindSpeed.Multiline = false;
            this.txtWindSpeed.Name = "txtWindSpeed";
        }
    }
}
