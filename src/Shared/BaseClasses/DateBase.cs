/*
 * Wraps a third-party date editor in a user control that fills its whole area, exposes chosen
 * editor settings as the control's own designer properties, and adds an error icon and text
 * accessors. Most public properties only read and write the inner editor, so the editor is the
 * single store for those values; the four Prompt properties are held on the control itself.
 * Callers read the date as text through GetValue or GetValues, and call RaiseError, which shows or
 * clears the error icon depending on whether the editor currently holds a valid date. A companion
 * ControlDesigner supplies a smart tag panel whose ActionList edits the control through property
 * descriptors, so changes made there take the same design-time path as edits in the property grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using Infragistics.Shared;
using System.Windows.Forms.Design.Behavior;

namespace Shared.BaseClasses
{
    /// <summary>
    /// Summary description for Date.
    /// </summary>
    [Designer(typeof(DateBaseDesigner))]
    public class DateBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The wrapped editor, public, so callers can bypass the wrapper properties below.
        /// InitializeComponent keeps it always in edit mode, docks it to fill the control and
        /// formats it with a fixed en-US culture, so its display does not follow the machine's
        /// regional settings.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor
            ultraDateTimeEditor1;   

        /// <summary>
        /// Owns the error provider, which is constructed with this container, so disposing the
        /// container in Dispose also disposes errorProvider1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Draws the error icon beside the editor; RaiseError is the only code here that sets or
        /// clears it.
        /// </summary>
        public System.Windows.Forms.ErrorProvider errorProvider1;

        /// <summary>
        /// InitializeComponent also wires the Resize, KeyDown and BeforeEnterEditMode handlers
        /// below, so renaming any of them means updating that method too.
        /// </summary>
        public DateBase()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Only the managed path disposes the container; the editor is a child in Controls and is
        /// disposed by the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.AlwaysInEditMode = true;
            this.ultraDateTimeEditor1.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.ultraDateTimeEditor1.DateTime = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraDateTimeEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraDateTimeEditor1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.ultraDateTimeEditor1.MaskInput = "{LOC}mm/dd/yyyy";
            this.ultraDateTimeEditor1.MaxDate = new System.DateTime(2738, 11, 27, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(90, 21);
            this.ultraDateTimeEditor1.TabIndex = 0;
            this.ultraDateTimeEditor1.Value = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ultraDateTimeEditor1_BeforeEnterEditMode);
            this.ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraDateTimeEditor1_KeyDown);
            // 
            // DateBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraDateTimeEditor1);
            this.Name = "DateBase";
            this.Size = new System.Drawing.Size(90, 21);
            this.Resize += new System.EventHandler(this.DateBase_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

		/// <summary>
		/// From here on each wrapper property stores nothing itself: the getter reads and the
		/// setter writes the matching editor setting. Names ending in DateTimeEditor exist because
		/// the UserControl already has its own BackColor, Enabled, TabIndex and TabStop; these
		/// target the inner editor instead.
		/// </summary>
		[Category ("Appearance"),
			Description ("The primary color used to fill the background.")]
		public Color BackColorDateTimeEditor
		{
			// Goes through the editor's Appearance object, so it colours the editor, not the user
			// control, whose own BackColor stays Transparent.
			get { return this.ultraDateTimeEditor1.Appearance.BackColor; }
			set { this.ultraDateTimeEditor1.Appearance.BackColor= value; }
		}
		[Category ("Appearance"),
			Description ("The primary color used to fill the background of disabled elements.")]
		public Color BackColorDisabledDateTimeEditor
		{
			get { return this.ultraDateTimeEditor1.Appearance.BackColorDisabled; }
			set { this.ultraDateTimeEditor1.Appearance.BackColorDisabled= value; }
		}
		[Category ("Appearance"),
			Description ("Gets/sets the display style for the dropdown button.")]
		public ButtonDisplayStyle DropDownButtonDisplayStyle
		{
			get { return this.ultraDateTimeEditor1.DropDownButtonDisplayStyle; }
			set { this.ultraDateTimeEditor1.DropDownButtonDisplayStyle= value; }
		}
		[Category ("Appearance"),
			Description ("Gets/sets the alignment for the control’s dropdown button.")]
		public ButtonAlignment DropDownButtonAlignment
		{
			get { return this.ultraDateTimeEditor1.DropDownButtonAlignment; }
			set { this.ultraDateTimeEditor1.DropDownButtonAlignment= value; }
		}
		[Category ("Appearance"),
			Description ("Gets/sets the alignment for the control’s dropdown calendar.")]
		public DropDownListAlignment DropDownCalendarAlignment
		{
			get { return this.ultraDateTimeEditor1.DropDownCalendarAlignment; }
			set { this.ultraDateTimeEditor1.DropDownCalendarAlignment= value; }
		}
		[Category ("Appearance"),
			Description ("Gets/sets the display style for the control’s spin buttons.")]
		public ButtonDisplayStyle SpinButtonDisplayStyle
		{
			get { return this.ultraDateTimeEditor1.SpinButtonDisplayStyle; }
			set { this.ultraDateTimeEditor1.SpinButtonDisplayStyle= value; }
		}
		[Category ("Appearance"),
			Description ("Gets/sets the alignment for the control’s spin buttons.")]
		public ButtonAlignment SpinButtonAlignment
		{
			get { return this.ultraDateTimeEditor1.SpinButtonAlignment; }
			set { this.ultraDateTimeEditor1.SpinButtonAlignment= value; }
		}
		[Category ("Behavior"),
			Description ("Gets/sets the format string used by the control.")]
		public string FormatString
		{
			get { return this.ultraDateTimeEditor1.FormatString; }
			set { this.ultraDateTimeEditor1.FormatString= value; }
		}
		/// <summary>
		/// MinDate and MaxDate bound the dates the editor accepts; InitializeComponent sets an
		/// explicit MaxDate but leaves MinDate at the editor's default.
		/// </summary>
		[Category ("Behavior"),
			Description ("Gets/sets minimum date that will be accepted by the control.")]
		public DateTime MinDate
		{
			get { return this.ultraDateTimeEditor1.MinDate; }
			set { this.ultraDateTimeEditor1.MinDate= value; }
		}
		[Category ("Behavior"),
			Description ("Gets/sets the maximum date that will be accepted by the control")]
		public DateTime MaxDate
		{
			get { return this.ultraDateTimeEditor1.MaxDate; }
			set { this.ultraDateTimeEditor1.MaxDate= value; }
		}
		/// <summary>
		/// Setting this replaces the mask that InitializeComponent assigns, which changes what the
		/// user can type.
		/// </summary>
		[Category ("Behavior"),
			Description ("Gets/sets the input mask that is used by the control.")]
		public string MaskInput
		{
			get { return this.ultraDateTimeEditor1.MaskInput; }
			set { this.ultraDateTimeEditor1.MaskInput= value; }
		}
		[Category ("Behavior"),
			Description ("Gets/sets the mask that is applied to the control’s text when it is copied to the clipboard.")]
		public MaskMode MaskClipMode
		{
			get { return this.ultraDateTimeEditor1.MaskClipMode; }
			set { this.ultraDateTimeEditor1.MaskClipMode= value; }
		}
		[Category ("Behavior"),
			Description ("Gets/sets the mask that is applied to the text displayed by the control when the control does not have input focus.")]
		public MaskMode MaskDisplayMode
		{
			get { return this.ultraDateTimeEditor1.MaskDisplayMode; }
			set { this.ultraDateTimeEditor1.MaskDisplayMode= value; }
		}
		[Category ("Behavior"),
			Description ("Gets/sets a value to be used to increment/decrement the control’s value when the control’s spin buttons are used.")]
		public DateTimeIncrement SpinIncrement
		{
			get { return this.ultraDateTimeEditor1.SpinIncrement; }
			set { this.ultraDateTimeEditor1.SpinIncrement= value; }
		}
		[Category ("Behavior"),
			Description ("Gets/sets a value indicating whether the control’s spin buttons should wrap its value.")]
		public bool SpinWrap
		{
			get { return this.ultraDateTimeEditor1.SpinWrap; }
			set { this.ultraDateTimeEditor1.SpinWrap= value; }
		}
        
		[Category ("Misc"),
			Description ("Character used for prompts.")]
		public char PromptChar
		{
			get { return this.ultraDateTimeEditor1.PromptChar; }
			set { this.ultraDateTimeEditor1.PromptChar= value; }
		}
		[Category ("Misc"),
			Description ("")]
		public MaskedEditTabNavigation TabNavigation
		{
			get { return this.ultraDateTimeEditor1.TabNavigation; }
			set { this.ultraDateTimeEditor1.TabNavigation= value; }
		}
		/// <summary>
		/// Disables only the inner editor; the user control's own Enabled property is separate and
		/// is not changed here.
		/// </summary>
		[Category ("Behavior"),
			Description ("Indicates whether the control is enabled.")]
		public bool EnabledDateTimeEditor
		{
			get { return this.ultraDateTimeEditor1.Enabled; }
			set { this.ultraDateTimeEditor1.Enabled= value; }
		}
		/// <summary>
		/// Sets the editor's tab position inside this user control, not the control's position on
		/// its form, which the control's own TabIndex decides.
		/// </summary>
		[Category ("Behavior"),
			Description ("Determines the index in the TAB order that this control will occupy.")]
		public int TabIndexDateTimeEditor
		{
			get { return this.ultraDateTimeEditor1.TabIndex; }
			set { this.ultraDateTimeEditor1.TabIndex= value; }
		}
		[Category ("Behavior"),
			Description ("Indicates wheter the user can use the TAB key to give focus to the control.")]
        public bool TabStopDateTimeEditor
		{
			get { return this.ultraDateTimeEditor1.TabStop; }
			set { this.ultraDateTimeEditor1.TabStop= value; }
		}
		/// <summary>
		/// The four Prompt properties are plain stored values on this control, not forwarded to the
		/// editor; the smart tag panel edits them through DateBaseDesigner.ActionList.
		/// </summary>
		[Category ("Prompt"),
			Description ("Prompt Manager")]
		public Component PromptManager { get; set; }
		[Category ("Prompt"),
			Description ("Field Name")]
		public string FieldName { get; set; }
		[Category ("Prompt"),
			Description ("Change Method")]
		public string ChangeMethod { get; set; }
		[Category ("Prompt"),
			Description ("Suppress Error")]
		public bool SuppressError { get; set; }

        /// <summary>
        /// Handles this control's own Resize event, so sender is the DateBase itself and the editor
        /// is given the same size.
        /// </summary>
        private void DateBase_Resize(object sender, System.EventArgs e)
        {
            this.ultraDateTimeEditor1.Size = ((Control)sender).Size;
        }
        #region Methods
        /// <summary>
        /// Same text as GetValue, wrapped in a one-element array.
        /// </summary>
        public string[] GetValues()
        {
            string[] data = new string[1];
            data[0] = this.ultraDateTimeEditor1.Value.ToString() ;
            return data;
        }
        /// <summary>
        /// The text comes from the editor value's own ToString, not from the displayed text, so
        /// FormatString and MaskInput do not shape it.
        /// </summary>
        public string GetValue()
        {
            
            return this.ultraDateTimeEditor1.Value.ToString();
        }
        #endregion

        #region GetGrid
        /// <summary>
        /// Always returns null; code that calls GetGrid on this control must accept a null list.
        /// </summary>
        public System.Collections.ArrayList GetGrid()
        {
            return null;
        }

        #endregion

        #region RaiseError
        /// <summary>
        /// Decides by the editor's current date, not by the message: when IsDateValid is true every
        /// error on errorProvider1 is cleared and Message is ignored; otherwise Message is shown
        /// upper-cased beside the editor. Message must not be null when the date is invalid, since
        /// ToUpper is called on it. Example: RaiseError("bad date") on an invalid entry shows BAD
        /// DATE.
        /// </summary>
        public void RaiseError(string Message)
        {
            if (this.ultraDateTimeEditor1.IsDateValid == true)
            {
                this.errorProvider1.Clear();
            }
            else
            {
                // Clearing the text first makes the next SetError a change even when Message
                // repeats the previous error, so the provider treats it as a new error.
                this.errorProvider1.SetError(this.ultraDateTimeEditor1, "");
                this.errorProvider1.SetError(this.ultraDateTimeEditor1, Message.ToUpper());
            }
        }
        #endregion

        /// <summary>
        /// Ctrl+A selects all the editor's text. Modifiers must equal Control exactly, so
        /// Ctrl+Shift+A falls through to the editor, and so does an empty Text, which leaves
        /// nothing to select.
        /// </summary>
        private void ultraDateTimeEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.A && e.Modifiers == System.Windows.Forms.Keys.Control
                && ultraDateTimeEditor1.Text != "")
            {
                // Marking the key handled stops the editor from also processing this Ctrl+A.
                e.Handled = true;
                ultraDateTimeEditor1.SelectAll();
            }
        }

        private void ultraDateTimeEditor1_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Edit mode is never refused: the editor is set AlwaysInEditMode, so the user can
            // always type a date into it.
            e.Cancel = false;
        }
    }

    #region Designer Class

    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class DateBaseDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        #region Private Member Variables
        IComponentChangeService changeService = null;
        ISelectionService selectionService = null;
        BehaviorService behaviorSvc = null;
        DesignerActionListCollection actionLists = null;
        #endregion

        #region Constructor
        public DateBaseDesigner()
            : base()
        {
        }

        #endregion

        #region Public Properties
        #region Initialize and Dispose methods
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// base.Initialize must run first: it binds the designer to the component, and GetService
        /// in InitializeServices resolves services through that component's site.
        /// </summary>
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            this.InitializeServices();
        }
        /// <summary>
        /// Adds no defaults of its own; a newly dropped control keeps the values set in its
        /// InitializeComponent.
        /// </summary>
        public override void InitializeNewComponent(System.Collections.IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);
        }
        #endregion

        /// <summary>
        /// Each lookup uses an 'as' cast, so a service the design host does not offer leaves its
        /// field null instead of throwing.
        /// </summary>
        private void InitializeServices()
        {
            this.changeService = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            this.selectionService = this.GetService(typeof(ISelectionService)) as ISelectionService;
            this.behaviorSvc = GetService(typeof(BehaviorService)) as BehaviorService;
        }

        /// <summary>
        /// retrieves designeractionlist which adds smartagent task to the date control
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Created on first read with a single ActionList bound to this designer's
                // component; later reads return the same collection.
                if (null == this.actionLists)
                {
                    this.actionLists = new DesignerActionListCollection();
                    actionLists.Add(new DateBaseDesigner.ActionList(this.Component));
                }
                return this.actionLists;
            }
        }
        #endregion

        #region ActionList Class

        /// <summary>
        /// Backs the smart tag panel. Its properties mirror DateBase properties of the same names;
        /// getters read the control directly, while setters go through TypeDescriptor so the host
        /// is notified and the change is serialized like an edit in the property grid.
        /// </summary>
        public class ActionList : DesignerActionList
        {
            #region Private Members
            DateBase relatedControl;
            #endregion

            #region Constructor
            public ActionList(IComponent component)
                : base(component)
            {
                // This designer passes its own component, a DateBase or subclass because the
                // Designer attribute on DateBase attaches it; any other component would leave
                // relatedControl null and every property below would throw.
                this.relatedControl = component as DateBase;
            }
            #endregion
            public Color BackColorDateTimeEditor
            {
                get
                {
                    return this.relatedControl.BackColorDateTimeEditor;
                }
                set
                {
                    // The property is looked up by name, so the string must match the DateBase
                    // property exactly; a misspelled name returns null and SetValue then throws.
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["BackColorDateTimeEditor"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public Color BackColorDisabledDateTimeEditor
            {
                get
                {
                    return this.relatedControl.BackColorDisabledDateTimeEditor;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["BackColorDisabledDateTimeEditor"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public bool EnabledDateTimeEditor
            {
                get
                {
                    return this.relatedControl.EnabledDateTimeEditor;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["EnabledDateTimeEditor"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public int TabIndexDateTimeEditor
            {
                get
                {
                    return this.relatedControl.TabIndexDateTimeEditor;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["TabIndexDateTimeEditor"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public bool TabStopDateTimeEditor
            {
                get
                {
                    return this.relatedControl.TabStopDateTimeEditor;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["TabStopDateTimeEditor"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public Component PromptManager
            {
                get
                {
                    return this.relatedControl.PromptManager;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["PromptManager"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public string FieldName
            {
                get
                {
                    return this.relatedControl.FieldName;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["FieldName"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public string ChangeMethod
            {
                get
                {
                    return this.relatedControl.ChangeMethod;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["ChangeMethod"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            public bool SuppressError
            {
                get
                {
                    return this.relatedControl.SuppressError;
                }
                set
                {
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(relatedControl)["SuppressError"];
                    propertyDescriptor.SetValue(relatedControl, value);
                }
            }
            #region ActionLists Method GetSortedActionItems()
            /// <summary>
            /// Builds the panel: two headers, Behavior and Prompt, each followed by its property
            /// items in the order added. Each item's first argument must name a public property of
            /// this ActionList, which the panel reads and writes; the second is the label shown.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();

                items.Add(new DesignerActionHeaderItem("Behavior"));

                // The category argument ties each item to its header; the Behavior items carry
                // descriptions, while the Prompt items below have none.
                items.Add(new DesignerActionPropertyItem("EnabledDateTimeEditor", "Enabled", "Behavior", "Indicates whether the control is enabled."));
                items.Add(new DesignerActionPropertyItem("TabIndexDateTimeEditor", "TabIndex", "Behavior", "Determines the index in the TAB order that this control will occupy."));
                items.Add(new DesignerActionPropertyItem("TabStopDateTimeEditor", "TabStop", "Behavior", "Indicates wheter the user can use the TAB key to give focus to the control."));

                items.Add(new DesignerActionHeaderItem("Prompt"));
                items.Add(new DesignerActionPropertyItem("PromptManager", "Prompt Manager", "Prompt"));
                items.Add(new DesignerActionPropertyItem("FieldName", "Field Name", "Prompt"));
                items.Add(new DesignerActionPropertyItem("ChangeMethod", "Change Method", "Prompt"));
                items.Add(new DesignerActionPropertyItem("SuppressError", "Suppress Error", "Prompt"));
                return items;
            }
            #endregion
        }
        #endregion
    }

    #endregion
}
