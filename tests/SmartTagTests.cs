/*
 * Opens each field's smart tag on a design surface and checks two things: every property item in
 * its first action list must resolve to a property of that list, and each prompt setting written
 * through the list must reach the control's own property and raise exactly one ComponentChanged
 * notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Shared.BaseClasses;
using Xunit;
using ZenteZo.SelvoTo.Shared.FieldValidation;

public class SmartTagTests
{
    /// <summary>Opens the control's smart tag in the designer host, as the smart-tag panel does.</summary>
    [Theory]
    [InlineData(typeof(CurrencyEditor))]
    [InlineData(typeof(DateBase))]
    public void EveryItemResolvesAndPromptSettingsReachTheControl(Type controlType)
    {
        // A surface with a Form root provides the designer host and its services.
        using (DesignSurface surface = new DesignSurface(typeof(Form)))
        {
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            IComponent control = host.CreateComponent(controlType);
            DesignerActionList list = ((ComponentDesigner)host.GetDesigner(control)).ActionLists[0];
            PropertyDescriptorCollection listProperties = TypeDescriptor.GetProperties(list);
            foreach (DesignerActionItem item in list.GetSortedActionItems())
                if (item is DesignerActionPropertyItem)
                    Assert.NotNull(listProperties[((DesignerActionPropertyItem)item).MemberName]);

            int changed = 0;
            ((IComponentChangeService)host.GetService(typeof(IComponentChangeService))).ComponentChanged += (sender, e) => changed++;
            Dictionary<string, object> prompt = new Dictionary<string, object>
            {
                { "PromptManager", host.RootComponent }, { "FieldName", "Amount" }, { "ChangeMethod", "OnAmountChanged" }, { "SuppressError", true },
            };
            foreach (KeyValuePair<string, object> setting in prompt)
            {
                listProperties[setting.Key].SetValue(list, setting.Value);
                // Reads the setting back from the control's own property, not from the list.
                Assert.Equal(setting.Value, TypeDescriptor.GetProperties(control)[setting.Key].GetValue(control));
            }
            // Four settings must give exactly four notifications.
            Assert.Equal(prompt.Count, changed);
        }
    }
}
