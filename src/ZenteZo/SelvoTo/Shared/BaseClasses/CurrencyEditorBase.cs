/*
 * Wraps one Infragistics UltraCurrencyEditor in a Windows Forms user control and republishes a
 * chosen set of its settings as the control's own properties, each getter and setter passing
 * straight through to the inner editor. The control also selects the whole value when focus
 * arrives or Ctrl+A is pressed, returns the value as strings through GetValue and GetValues, and
 * shows messages beside the editor through an ErrorProvider. The Designer attribute attaches
 * CurrencyEditorBaseDesigner, whose ActionLists property builds one ActionList on first use. That
 * list reads each setting from the control directly and writes it back through the control's
 * property descriptor, and GetSortedActionItems decides which of those properties appear in the
 * smart tag panel and under which heading. Every forwarded property dereferences
 * ultraCurrencyEditor1, so all of them depend on InitializeComponent having run in the
 * constructor.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;


namespace ZenteZo.SelvoTo.Shared.BaseClasses 
{
	/// <summary>
	/// Summary description for CurrencyEditorBase.
	/// </summary>
    #region CurrencyEditorBaseDesigner
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class CurrencyEditorBaseDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// Looked up once by InitializeServices when the designer is initialized; each stays null
        /// when the design host does not offer that service, because the lookup uses as.
        /// </summary>
        System.ComponentModel.Design.IComponentChangeService changeService = null;
        System.ComponentModel.Design.ISelectionService selectionService = null;
        System.Windows.Forms.Design.Behavior.BehaviorService behaviorSvc = null;
        /// <summary>
        /// Built on the first read of ActionLists and returned on every later read, so one designer
        /// keeps a single ActionList for its smart tag panel.
        /// </summary>
        System.ComponentModel.Design.DesignerActionListCollection actionLists = null;

        /// <summary>
        /// The design environment creates the designer through the Designer attribute on
        /// CurrencyEditorBase, which needs this public parameterless constructor.
        /// </summary>
        public CurrencyEditorBaseDesigner()
        {
        }
        /// <summary>
        /// The designer holds nothing of its own to release, so the disposing branch is empty and
        /// cleanup is left to the base designer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cleanup designer 
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// base.Initialize must run first because it records the component, and GetService finds
        /// services through that component's site; looking services up before it would leave every
        /// service field null.
        /// </summary>
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // Initialize services
            InitializeServices();
        }
        /// <summary>
        /// Runs when a new instance is dropped on a design surface rather than loaded from existing
        /// code; it only defers to the base designer, so the starting values come from the
        /// control's own InitializeComponent.
        /// </summary>
        public override void InitializeNewComponent(System.Collections.IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);
        }
        /// <summary>
        /// Runs once per designer, from Initialize, so it sees only the services the host offers at
        /// that moment.
        /// </summary>
        private void InitializeServices()
        {
            // Initialize services
            changeService = GetService(typeof(System.ComponentModel.Design.IComponentChangeService)) as System.ComponentModel.Design.IComponentChangeService;
            selectionService = GetService(typeof(System.ComponentModel.Design.ISelectionService)) as System.ComponentModel.Design.ISelectionService;
            behaviorSvc = GetService(typeof(System.Windows.Forms.Design.Behavior.BehaviorService)) as System.Windows.Forms.Design.Behavior.BehaviorService;
        }

        /// <summary>
        /// Read by the design environment when it builds the smart tag panel; the collection is
        /// created inside this getter rather than in Initialize.
        /// </summary>
        public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                if (null == actionLists)
                {
                    actionLists = new System.ComponentModel.Design.DesignerActionListCollection();
                    // Component is the control this designer was initialized with, so the
                    // ActionList wraps that same instance.
                    actionLists.Add(new ActionList(Component));
                }
                return actionLists;
            }
        }


        /// <summary>
        /// Each property below pairs a getter that reads the control directly with a setter that
        /// goes through the control's PropertyDescriptor. Each property name must match a member
        /// name passed to DesignerActionPropertyItem in GetSortedActionItems, because items are
        /// bound to these properties by name.
        /// </summary>
        public class ActionList : System.ComponentModel.Design.DesignerActionList, IEditType
        {
            #region Code to Enable Shortcut Menu (Smart Tag)

            private CurrencyEditorBase relatedControl;

            public ActionList(IComponent component)
                : base(component)
            {
                // The as cast yields null for a component that is not a CurrencyEditorBase; the
                // designer is attached through that class's Designer attribute, so this holds the
                // control or a subclass of it, and every property below dereferences it without a
                // check.
                relatedControl = component as CurrencyEditorBase;
            }

            /// <summary>
            /// BackColorCurrencyEditor and BackColorDisabledCurrencyEditor are not among the items
            /// GetSortedActionItems returns, so neither shows in the smart tag panel; both still
            /// appear on the control itself in the Properties window.
            /// </summary>
            public Color BackColorCurrencyEditor
            {
                get
                {
                    return relatedControl.BackColorCurrencyEditor;
                }
                set
                {
                    // Setting through the descriptor rather than assigning the property lets the
                    // designer see a component change, so the form is marked modified and the new
                    // value is written into the generated code. The string must match the
                    // control's property name exactly, or the lookup returns null and SetValue
                    // throws.
                    PropertyDescriptor backColorCurrencyEditorProp = TypeDescriptor.GetProperties(relatedControl)["BackColorCurrencyEditor"];
                    backColorCurrencyEditorProp.SetValue(relatedControl, value);
                }
            }
            
            public Color BackColorDisabledCurrencyEditor
            {
                get
                {
                    return relatedControl.BackColorDisabledCurrencyEditor;
                }
                set
                {
                    PropertyDescriptor backColorDisabledCurrencyEditorProp = TypeDescriptor.GetProperties(relatedControl)["BackColorDisabledCurrencyEditor"];
                    backColorDisabledCurrencyEditorProp.SetValue(relatedControl, value);
                }
            }
            public UIElementBorderStyle BorderStyleCurrencyEditor
            {
                get
                {
                    return relatedControl.BorderStyleCurrencyEditor;
                }
                set
                {
                    PropertyDescriptor borderStyleCurrencyEditorProp = TypeDescriptor.GetProperties(relatedControl)["BorderStyleCurrencyEditor"];
                    borderStyleCurrencyEditorProp.SetValue(relatedControl, value);
                }
            }
            
            public DefaultableBoolean UseOsThemes
            {
                get
                {
                    return relatedControl.UseOsThemes;
                }
                set
                {
                    PropertyDescriptor useOsThemesProp = TypeDescriptor.GetProperties(relatedControl)["UseOsThemes"];
                    useOsThemesProp.SetValue(relatedControl, value);
                }
            }
            
            public ButtonDisplayStyle SpinButtonDisplayStyle
            {
                get
                {
                    return relatedControl.SpinButtonDisplayStyle;
                }
                set
                {
                    PropertyDescriptor spinButtonDisplayStyleProp = TypeDescriptor.GetProperties(relatedControl)["SpinButtonDisplayStyle"];
                    spinButtonDisplayStyleProp.SetValue(relatedControl, value);
                }
            }
            /// <summary>
            /// Carries the same editor and converter attributes as the control's MaskInput, so the
            /// smart tag panel offers the same mask editing UI as the Properties window.
            /// </summary>
            [EditorAttribute(typeof(MaskUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [TypeConverter(typeof(MaskTypeConverter))]
            public virtual string MaskInput
            {
                get
                {
                    return relatedControl.MaskInput;
                }
                set
                {
                    PropertyDescriptor maskInputProp = TypeDescriptor.GetProperties(relatedControl)["MaskInput"];
                    maskInputProp.SetValue(relatedControl, value);
                }
            }
            public ButtonAlignment SpinButtonAlignment
            {
                get
                {
                    return relatedControl.SpinButtonAlignment;
                }
                set
                {
                    PropertyDescriptor spinButtonAlignmentProp = TypeDescriptor.GetProperties(relatedControl)["SpinButtonAlignment"];
                    spinButtonAlignmentProp.SetValue(relatedControl, value);
                }
            }
            
            public bool SpinWrap
            {
                get
                {
                    return relatedControl.SpinWrap;
                }
                set
                {
                    PropertyDescriptor spinWrapProp = TypeDescriptor.GetProperties(relatedControl)["SpinWrap"];
                    spinWrapProp.SetValue(relatedControl, value);
                }
            }
            
            public string FormatString
            {
                get
                {
                    return relatedControl.FormatString;
                }
                set
                {
                    PropertyDescriptor formatStringProp = TypeDescriptor.GetProperties(relatedControl)["FormatString"];
                    formatStringProp.SetValue(relatedControl, value);
                }
            }
            
            public decimal MinValue
            {
                get
                {
                    return relatedControl.MinValue;
                }
                set
                {
                    PropertyDescriptor minValueProp = TypeDescriptor.GetProperties(relatedControl)["MinValue"];
                    minValueProp.SetValue(relatedControl, value);
                }
            }
            
            public decimal MaxValue
            {
                get
                {
                    return relatedControl.MaxValue;
                }
                set
                {
                    PropertyDescriptor maxValueProp = TypeDescriptor.GetProperties(relatedControl)["MaxValue"];
                    maxValueProp.SetValue(relatedControl, value);
                }
            }
            
            public char PromptChar
            {
                get
                {
                    return relatedControl.PromptChar;
                }
                set
                {
                    PropertyDescriptor promptCharProp = TypeDescriptor.GetProperties(relatedControl)["PromptChar"];
                    promptCharProp.SetValue(relatedControl, value);
                }
            }
            
            public MaskedEditTabNavigation TabNavigation
            {
                get
                {
                    return relatedControl.TabNavigation;
                }
                set
                {
                    PropertyDescriptor tabNavigationProp = TypeDescriptor.GetProperties(relatedControl)["TabNavigation"];
                    tabNavigationProp.SetValue(relatedControl, value);
                }
            }
            
            public MaskMode MaskClipMode
            {
                get
                {
                    return relatedControl.MaskClipMode;
                }
                set
                {
                    PropertyDescriptor maskClipModeProp = TypeDescriptor.GetProperties(relatedControl)["MaskClipMode"];
                    maskClipModeProp.SetValue(relatedControl, value);
                }
            }
            
            public MaskMode MaskDisplayMode
            {
                get
                {
                    return relatedControl.MaskDisplayMode;
                }
                set
                {
                    PropertyDescriptor maskDisplayModeProp = TypeDescriptor.GetProperties(relatedControl)["MaskDisplayMode"];
                    maskDisplayModeProp.SetValue(relatedControl, value);
                }
            }
            
            /// <summary>
            /// Shown as Enabled in the panel; it enables or disables only the inner editor, not the
            /// user control around it.
            /// </summary>
            public bool EnabledCurrencyEditor
            {
                get
                {
                    return relatedControl.EnabledCurrencyEditor;
                }
                set
                {
                    PropertyDescriptor enabledCurrencyEditorProp = TypeDescriptor.GetProperties(relatedControl)["EnabledCurrencyEditor"];
                    enabledCurrencyEditorProp.SetValue(relatedControl, value);
                }
            }
            
            public int TabIndexCurrencyEditor
            {
                get
                {
                    return relatedControl.TabIndexCurrencyEditor;
                }
                set
                {
                    PropertyDescriptor tabIndexCurrencyEditorProp = TypeDescriptor.GetProperties(relatedControl)["TabIndexCurrencyEditor"];
                    tabIndexCurrencyEditorProp.SetValue(relatedControl, value);
                }
            }
            
            public bool TabStopCurrencyEditor
            {
                get
                {
                    return relatedControl.TabStopCurrencyEditor;
                }
                set
                {
                    PropertyDescriptor tabStopCurrencyEditorProp = TypeDescriptor.GetProperties(relatedControl)["TabStopCurrencyEditor"];
                    tabStopCurrencyEditorProp.SetValue(relatedControl, value);
                }
            }
            
            /// <summary>
            /// PromptManager, FieldName, ChangeMethod and SuppressError are plain stored values on
            /// the control, so setting them here only records them in the generated code.
            /// </summary>
            public Component PromptManager
            {
                get
                {
                    return relatedControl.PromptManager;
                }
                set
                {
                    PropertyDescriptor promptManagerProp = TypeDescriptor.GetProperties(relatedControl)["PromptManager"];
                    promptManagerProp.SetValue(relatedControl, value);
                }
            }
            
            public string FieldName
            {
                get
                {
                    return relatedControl.FieldName;
                }
                set
                {
                    PropertyDescriptor fieldNameProp = TypeDescriptor.GetProperties(relatedControl)["FieldName"];
                    fieldNameProp.SetValue(relatedControl, value);
                }
            }
            
            public string ChangeMethod
            {
                get
                {
                    return relatedControl.ChangeMethod;
                }
                set
                {
                    PropertyDescriptor changeMethodProp = TypeDescriptor.GetProperties(relatedControl)["ChangeMethod"];
                    changeMethodProp.SetValue(relatedControl, value);
                }
            }
            
            public bool SuppressError
            {
                get
                {
                    return relatedControl.SuppressError;
                }
                set
                {
                    PropertyDescriptor suppressErrorProp = TypeDescriptor.GetProperties(relatedControl)["SuppressError"];
                    suppressErrorProp.SetValue(relatedControl, value);
                }
            }

            /// <summary>
            /// Items appear in the order they are added. A property item sits under the header
            /// whose text equals its category argument. The first argument names an ActionList
            /// property, the second is the label shown, and the optional fourth is its tooltip. For
            /// example, the item for EnabledCurrencyEditor shows the label Enabled under Behavior.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();
                //Appearance
                items.Add(new DesignerActionHeaderItem("Appearance"));
                
                // The label drops the CurrencyEditor suffix here, and likewise for Enabled,
                // TabIndex and TabStop below, while the bound member keeps its full name.
                items.Add(new DesignerActionPropertyItem("BorderStyleCurrencyEditor", "BorderStyle", "Appearance"));

                items.Add(new DesignerActionPropertyItem("SpinButtonDisplayStyle", "SpinButtonDisplayStyle", "Appearance",
                                                            "Gets/sets the display style for the control’s spin buttons."));
                items.Add(new DesignerActionPropertyItem("SpinButtonAlignment", "SpinButtonAlignment", "Appearance",
                                                            "Gets/sets the alignment for the control’s spin buttons."));
                               
                items.Add(new DesignerActionPropertyItem("UseOsThemes", "UseOsThemes", "Appearance",
                                                            "Indicates whether the elements of a control may be rendered using the operating system theme rendering."));

                //Behavior
                items.Add(new DesignerActionHeaderItem("Behavior"));

                items.Add(new DesignerActionPropertyItem("EnabledCurrencyEditor", "Enabled", "Behavior",
                                                            "Indicates whether the control is enabled."));                

                items.Add(new DesignerActionPropertyItem("MaskInput", "MaskInput", "Behavior",
                                                            "Gets/sets the input mask used by the control."));
                
                items.Add(new DesignerActionPropertyItem("SpinWrap", "SpinWrap", "Behavior",
                                                           "Gets/sets a value indicating whether the control’s spin buttons should wrap its value."));
                               
                items.Add(new DesignerActionPropertyItem("FormatString", "FormatString", "Behavior",
                                                            "Gets/sets the format string used by the control."));
                               
                items.Add(new DesignerActionPropertyItem("MinValue", "MinValue", "Behavior",
                                                            "Gets/sets the control's minimum allowable value."));
                               
                items.Add(new DesignerActionPropertyItem("MaxValue", "MaxValue", "Behavior",
                                                            "Gets/sets the control's maximum allowable value."));
                                
                items.Add(new DesignerActionPropertyItem("MaskClipMode", "MaskClipMode", "Behavior",
                                                            "Gets/sets the mask that is applied to the control’s text when it is copied to the clipboard."));
                                                
                items.Add(new DesignerActionPropertyItem("MaskDisplayMode", "MaskDisplayMode", "Behavior",
                                                            "Gets/sets the mask that is applied to the text displayed by the control."));

                items.Add(new DesignerActionPropertyItem("TabIndexCurrencyEditor", "TabIndex", "Behavior",
                                                            "Determines the index in the TAB order that this control will occupy."));

                items.Add(new DesignerActionPropertyItem("TabStopCurrencyEditor", "TabStop", "Behavior",
                                                            "Indicates wheter the user can use the TAB key to give focus to the control."));

                //Miscellaneous
                items.Add(new DesignerActionHeaderItem("Miscellaneous"));

                items.Add(new DesignerActionPropertyItem("PromptChar", "PromptChar", "Miscellaneous",
                                                        "Character used for prompts."));

                items.Add(new DesignerActionPropertyItem("TabNavigation", "TabNavigation", "Miscellaneous"));

                //Prompt
                items.Add(new DesignerActionHeaderItem("Prompt"));
                // Labels in this group contain spaces because they are display text only; the
                // member names they bind to do not.
                items.Add(new DesignerActionPropertyItem("PromptManager", "Prompt Manager", "Prompt"));
                items.Add(new DesignerActionPropertyItem("FieldName", "Field Name", "Prompt"));
                items.Add(new DesignerActionPropertyItem("ChangeMethod", "Change Method", "Prompt"));
                items.Add(new DesignerActionPropertyItem("SuppressError", "Suppress Error", "Prompt"));

                return items;
            }

            /// <summary>
            /// Returns the type of editor ( int, string, etc.)
            /// </summary>
            Type IEditType.EditType
            {
                // Explicit implementation, so this is reached only through an IEditType reference;
                // it reports System.Int32, the same type the control's own EditType returns.
                get
                {
                    return typeof(System.Int32);
                }
            }

            #endregion
        }
    }
    #endregion
    /// <summary>
    /// Ties the control to CurrencyEditorBaseDesigner, so placing this control, or a derived one
    /// that names no other designer, on a design surface brings up the smart tag panel.
    /// </summary>
    [Designer(typeof(CurrencyEditorBaseDesigner))]
    public class CurrencyEditorBase : System.Windows.Forms.UserControl, IEditType
    {
        /// <summary>
        /// Public so derived controls can reach the error provider and the inner editor; both are
        /// created in InitializeComponent and are null until the constructor has run it.
        /// </summary>
        public System.Windows.Forms.ErrorProvider errorProvider1;
        public Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
        #region CurrencyEditorBase
        /// <summary>
        /// InitializeComponent creates the inner editor and the error provider and wires every
        /// event handler, so all properties and methods of this class rely on it having run.
        /// </summary>
        public CurrencyEditorBase()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion
        #region Properties
        #region BackColorCurrencyEditor

        [
        Category("Appearance"),
        Description("The primary color used to fill the background.")
        ]
        public Color BackColorCurrencyEditor
        {
            get
            {
                // Reads the editor's Appearance object rather than its BackColor;
                // InitializeComponent assigns a fresh Appearance with a transparent back color, so
                // the object exists once construction is done.
                return ultraCurrencyEditor1.Appearance.BackColor;
            }
            set
            {
                ultraCurrencyEditor1.Appearance.BackColor = value;
            }
        }
        #endregion
        #region BackColorDisabledCurrencyEditor

        [
        Category("Appearance"),
        Description("The primary color used to fill the background of disabled elements.")
        ]
        public Color BackColorDisabledCurrencyEditor
        {
            get
            {
                return ultraCurrencyEditor1.Appearance.BackColorDisabled;
            }
            set
            {
                ultraCurrencyEditor1.Appearance.BackColorDisabled = value;
            }
        }
        #endregion
        #region BorderStyleCurrencyEditor

        [
        Category("Appearance"),
        Description("Gets/Sets the border style used by the control.")
        ]
        public UIElementBorderStyle BorderStyleCurrencyEditor
        {
            get
            {
                return ultraCurrencyEditor1.BorderStyle;
            }
            set
            {
                ultraCurrencyEditor1.BorderStyle = value;
            }
        }
        #endregion
        #region UseOsThemes

        [
        Category("Appearance"),
        Description("Indicates whether the elements of a control may be rendered using the operating system theme rendering.")
        ]
        public DefaultableBoolean UseOsThemes
        {
            get
            {
                return ultraCurrencyEditor1.UseOsThemes;
            }
            set
            {
                ultraCurrencyEditor1.UseOsThemes = value;
            }
        }
        #endregion
        #region SpinButtonDisplayStyle

        [
        Category("Appearance"),
        Description("Gets/sets the display style for the control’s spin buttons.")
        ]
        public ButtonDisplayStyle SpinButtonDisplayStyle
        {
            get
            {
                return ultraCurrencyEditor1.SpinButtonDisplayStyle;
            }
            set
            {
                ultraCurrencyEditor1.SpinButtonDisplayStyle = value;
            }
        }
        #endregion
        #region SpinButtonAlignment

        [
        Category("Appearance"),
        Description("Gets/sets the alignment for the control’s spin buttons.")
        ]
        public ButtonAlignment SpinButtonAlignment
        {
            get
            {
                return ultraCurrencyEditor1.SpinButtonAlignment;
            }
            set
            {
                ultraCurrencyEditor1.SpinButtonAlignment = value;
            }
        }
        #endregion
        #region MaskInput

        /// <summary>
        /// The smart tag's MaskInput setter reaches this property through its descriptor, so both
        /// the panel and the Properties window end in the same assignment to the inner editor.
        /// </summary>
        [
        EditorAttribute(typeof(MaskUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter(typeof(MaskTypeConverter)),
        Category("Behavior"),
        Description("Gets/sets the input mask used by the control.")
        ]
        public virtual string MaskInput
        {
            get
            {
                return ultraCurrencyEditor1.MaskInput;
            }
            set
            {
                ultraCurrencyEditor1.MaskInput = value;
            }
        }
        #endregion
        #region SpinWrap

        [
        Category("Behavior"),
        Description("Gets/sets a value indicating whether the control’s spin buttons should wrap its value.")
        ]
        public bool SpinWrap
        {
            get
            {
                return ultraCurrencyEditor1.SpinWrap;
            }
            set
            {
                ultraCurrencyEditor1.SpinWrap = value;
            }
        }
        #endregion
        #region FormatString

        [
        Category("Behavior"),
        Description("Gets/sets the format string used by the control.")
        ]
        public string FormatString
        {
            get
            {
                return ultraCurrencyEditor1.FormatString;
            }
            set
            {
                ultraCurrencyEditor1.FormatString = value;
            }
        }
        #endregion
        #region MinValue

        [
        Category("Behavior"),
        Description("Gets/sets the control's minimum allowable value.")
        ]
        public decimal MinValue
        {
            get
            {
                return ultraCurrencyEditor1.MinValue;
            }
            set
            {
                ultraCurrencyEditor1.MinValue = value;
            }
        }
        #endregion
        #region MaxValue

        [
        Category("Behavior"),
        Description("Gets/sets the control's maximum allowable value.")
        ]
        public decimal MaxValue
        {
            get
            {
                return ultraCurrencyEditor1.MaxValue;
            }
            set
            {
                ultraCurrencyEditor1.MaxValue = value;
            }
        }
        #endregion
        #region MaskClipMode

        [
        Category("Behavior"),
        Description("Gets/sets the mask that is applied to the control’s text when it is copied to the clipboard.")
        ]
        public MaskMode MaskClipMode
        {
            get
            {
                return ultraCurrencyEditor1.MaskClipMode;
            }
            set
            {
                ultraCurrencyEditor1.MaskClipMode = value;
            }
        }
        #endregion
        #region MaskDisplayMode

        [
        Category("Behavior"),
        Description("Gets/sets the mask that is applied to the text displayed by the control.")
        ]
        public MaskMode MaskDisplayMode
        {
            get
            {
                // InitializeComponent starts this at IncludeLiterals, so the displayed text keeps
                // the mask's literal characters until it is changed.
                return ultraCurrencyEditor1.MaskDisplayMode;
            }
            set
            {
                ultraCurrencyEditor1.MaskDisplayMode = value;
            }
        }
        #endregion
        #region PromptChar

        [
        Category("Misc"),
        Description("Character used for prompts.")
        ]
        public char PromptChar
        {
            get
            {
                // InitializeComponent starts this at a space, so unfilled mask positions show as
                // blanks.
                return ultraCurrencyEditor1.PromptChar;
            }
            set
            {
                ultraCurrencyEditor1.PromptChar = value;
            }
        }
        #endregion
        #region TabNavigation

        [
        Category("Misc"),
        Description("")
        ]
        public MaskedEditTabNavigation TabNavigation
        {
            get
            {
                return ultraCurrencyEditor1.TabNavigation;
            }
            set
            {
                ultraCurrencyEditor1.TabNavigation = value;
            }
        }
        #endregion
        #region EnabledCurrencyEditor

        [
        Category("Behavior"),
        Description("Indicates whether the control is enabled.")
        ]
        public bool EnabledCurrencyEditor
        {
            get
            {
                return ultraCurrencyEditor1.Enabled;
            }
            set
            {
                ultraCurrencyEditor1.Enabled = value;
            }
        }
        #endregion
        #region TabIndexCurrencyEditor

        [
        Category("Behavior"),
        Description("Determines the index in the TAB order that this control will occupy.")
        ]
        public int TabIndexCurrencyEditor
        {
            get
            {
                // TabIndex here orders the editor among the children of this user control, where
                // it is the only child; the control's place in the form's tab order is the user
                // control's own TabIndex.
                return ultraCurrencyEditor1.TabIndex;
            }
            set
            {
                ultraCurrencyEditor1.TabIndex = value;
            }
        }
        #endregion
        #region TabStopCurrencyEditor

        [
        Category("Behavior"),
        Description("Indicates wheter the user can use the TAB key to give focus to the control.")
        ]
        public bool TabStopCurrencyEditor
        {
            get
            {
                // Turning this off stops Tab from landing on the inner editor; the user control's
                // own TabStop is a separate setting.
                return ultraCurrencyEditor1.TabStop;
            }
            set
            {
                ultraCurrencyEditor1.TabStop = value;
            }
        }
        #endregion
        #region PromptManager

        /// <summary>
        /// These four are auto-properties with no link to the inner editor; nothing in this class
        /// reads them, so their meaning lies with whatever code consumes the control.
        /// </summary>
        [
        Category("Prompt"),
        Description("Prompt Manager")
        ]
        public Component PromptManager { get; set; }
        #endregion
        #region FieldName

        [
        Category("Prompt"),
        Description("Field Name")
        ]
        public string FieldName { get; set; }
        #endregion
        #region ChangeMethod

        [
        Category("Prompt"),
        Description("Change Method")
        ]
        public string ChangeMethod { get; set; }
        #endregion
        #region SuppressError

        [
        Category("Prompt"),
        Description("Suppress Error")
        ]
        public bool SuppressError { get; set; }
        #endregion
        #endregion
        #region Event Handlers
        #region CurrencyEditorBase_Resize
        /// <summary>
        /// For example, resizing the control to 150 by 25 pixels gives the editor 150 by 25,
        /// replacing the 100 by 21 set in InitializeComponent.
        /// </summary>
        private void CurrencyEditorBase_Resize(object sender, System.EventArgs e)
		{
			// The handler is wired to this control's Resize, so sender is the user control itself.
			// Copying its size keeps the editor filling it, because the editor's AutoSize is off
			// and it will not size itself to its content.
			//Adjust the controls width and height based on the size defined in the base control
			ultraCurrencyEditor1.Size = ((Control)sender).Size;

		}

		#endregion
		#region CurrencyEditorBase_Enter
		/// <summary>
		/// Wired to the user control's Enter; when focus comes into the control from outside, the
		/// editor's own Enter can fire as well, and selecting twice does no harm.
		/// </summary>
		private void CurrencyEditorBase_Enter(object sender, System.EventArgs e)
		{
			//Highlight the value in the control when it receives it's focus
            ultraCurrencyEditor1.SelectAll();
		}
		#endregion
		#region ultraCurrencyEditor1_KeyDown
		private void ultraCurrencyEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Modifiers must be exactly Control, so Ctrl+Shift+A and Ctrl+Alt+A are not caught;
			// with empty text the key is left alone and passes on unhandled.
			if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control && ultraCurrencyEditor1.Text != "")
			{
				//Select all the text in the control when ctrl-a is pressed
				e.Handled = true;
                ultraCurrencyEditor1.SelectAll();
            }
		}
        #endregion
        #region ultraCurrencyEditor1_Enter
        /// <summary>
        /// Fires on the inner editor itself, so the value ends up selected whichever of the two
        /// Enter events arrives.
        /// </summary>
        private void ultraCurrencyEditor1_Enter(object sender, System.EventArgs e)
		{
			//Highlight the value in the control when it receives it's focus
            ultraCurrencyEditor1.SelectAll();
        }
        #endregion
        #endregion
        #region Support Methods
        #region GetValues
        /// <summary>
        /// Always returns a one-element array whose only entry is the same string GetValue returns.
        /// </summary>
        public string[] GetValues()
        {
            //Fill an array income beause the interface requires an array be returned
            string[] values = new string[1];
            // The text comes from the value's own ToString with no format provider passed, not
            // from FormatString or the mask, so it carries no currency symbol or mask literals.
            values[0] = ultraCurrencyEditor1.Value.ToString();
            return values;
        }
        #endregion
        #region GetValue
        public string GetValue()
        {
            //Set this as a string because interface requires a string value be returned
            return ultraCurrencyEditor1.Value.ToString();
        }
        #endregion
        #region GetGrid
        /// <summary>
        /// Always null, so a caller working through the shared interface must check for null before
        /// using the result.
        /// </summary>
        public ArrayList GetGrid()
        {
            //This will return null because currency editor has no grid that needs returned
            return null;
        }
        #endregion
        #region RaiseError
        /// <summary>
        /// The error is attached to the inner editor, so the icon appears next to it within this
        /// control, which is the provider's ContainerControl.
        /// </summary>
        public void RaiseError(string Message)
        {
            // Clearing first makes the next call count as a new error, so the icon blinks again
            // even when the message is unchanged. An empty Message leaves the field without error.
            errorProvider1.Clear();
            errorProvider1.SetError(ultraCurrencyEditor1, Message);
        }
        #endregion
        #region EditType
        /// <summary>
        /// Returns the type of editor ( int, string, etc.)
        /// </summary>
        Type IEditType.EditType
        {
            // Explicit interface member, reachable only through an IEditType reference; it reports
            // System.Int32, the same as the designer's ActionList.
            get
            {
                return typeof(System.Int32);
            }
        }
        #endregion
        #endregion
        #region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// components is the container errorProvider1 was created into, so disposing it
			// disposes the error provider; the inner editor is a child control and is disposed by
			// the base Control.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion
        #region InitializeComponent
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraCurrencyEditor1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraCurrencyEditor1.Appearance = appearance2;
            this.ultraCurrencyEditor1.AutoSize = false;
            this.ultraCurrencyEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCurrencyEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraCurrencyEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraCurrencyEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraCurrencyEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraCurrencyEditor1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.PromptChar = ' ';
            this.ultraCurrencyEditor1.Size = new System.Drawing.Size(100, 21);
            this.ultraCurrencyEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ultraCurrencyEditor1.TabIndex = 0;
            this.ultraCurrencyEditor1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ultraCurrencyEditor1_BeforeEnterEditMode);
            this.ultraCurrencyEditor1.Enter += new System.EventHandler(this.ultraCurrencyEditor1_Enter);
            this.ultraCurrencyEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraCurrencyEditor1_KeyDown);
            // 
            // CurrencyEditorBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraCurrencyEditor1);
            this.Name = "CurrencyEditorBase";
            this.Size = new System.Drawing.Size(100, 21);
            this.Enter += new System.EventHandler(this.CurrencyEditorBase_Enter);
            this.Resize += new System.EventHandler(this.CurrencyEditorBase_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion
        #region ultraCurrencyEditor1_BeforeEnterEditMode

        /// <summary>
        /// Wired in InitializeComponent to the editor's BeforeEnterEditMode event; setting Cancel
        /// to false also undoes a true left by any handler that ran earlier.
        /// </summary>
        private void ultraCurrencyEditor1_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Edit mode is never refused, so the user can type the amount into the field.
            e.Cancel = false;
        }

        #endregion
    }
}
