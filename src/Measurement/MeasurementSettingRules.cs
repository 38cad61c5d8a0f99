/*
 * Keeps the colorimetric and densitometric scanning conditions from pairing STATUS_T with a mixed
 * visual condition. Each method is called after the controller has stored the condition the user
 * changed, and it changes only the other condition through the model. The INTELLITRAX pair handles
 * only MIXED_VISUAL_4_BIT. The zone control pair also handles MIXED_VISUAL_2_BIT and forces
 * STATUS_T onto the other condition whenever STATUS_T is picked.
 */
using System.Security.AccessControl;
using AlraLio.ColorEnumerations;

namespace PressToolOptionsEditor.Measurement
{
    public class MeasurementSettingRules
    {
        public void EnforceIntellitraxColorimetricMeasurementSettingRules(DeviceMeasurementCondition mc, IMeasurementSettingsModel model)
        {
            // Example: picking MIXED_VISUAL_4_BIT while densitometric is STATUS_T moves
            // densitometric to MIXED_VISUAL_4_BIT, and picking STATUS_T while densitometric is
            // MIXED_VISUAL_4_BIT moves it to STATUS_T. Every other pair, such as STATUS_T with
            // MIXED_VISUAL_2_BIT, is left as it is.
            if (mc == DeviceMeasurementCondition.MIXED_VISUAL_4_BIT && model.ScanningDensitometricMeasurementCondition == DeviceMeasurementCondition.STATUS_T)
            {
                model.ScanningDensitometricMeasurementCondition = DeviceMeasurementCondition.MIXED_VISUAL_4_BIT;               
            }

            if (mc == DeviceMeasurementCondition.STATUS_T && model.ScanningDensitometricMeasurementCondition == DeviceMeasurementCondition.MIXED_VISUAL_4_BIT)
            {
                model.ScanningDensitometricMeasurementCondition = DeviceMeasurementCondition.STATUS_T;
            }

        }


        public void EnforceZoneControlColorimetricMeasurementSettingRules(DeviceMeasurementCondition mc, IMeasurementSettingsModel model)
        {
             // A mixed pick is copied onto densitometric only when densitometric is STATUS_T; for
             // example, MIXED_VISUAL_2_BIT over STATUS_T gives MIXED_VISUAL_2_BIT for both.
             if ((mc == DeviceMeasurementCondition.MIXED_VISUAL_4_BIT || mc == DeviceMeasurementCondition.MIXED_VISUAL_2_BIT))
             {
                 if (model.ScanningDensitometricMeasurementCondition == DeviceMeasurementCondition.STATUS_T)
                 {
                     model.ScanningDensitometricMeasurementCondition = mc;
                 }
 
             }
            // Unlike the INTELLITRAX rule, STATUS_T here overwrites densitometric whatever it
            // held.
            if (mc == DeviceMeasurementCondition.STATUS_T)
             {
                 model.ScanningDensitometricMeasurementCondition = DeviceMeasurementCondition.STATUS_T;
             }
        }

        public void EnforceIntellitraxDensitometricMeasurementSettingRules(DeviceMeasurementCondition mc, IMeasurementSettingsModel model)
        {
            // Same two swaps as the colorimetric rule with the roles reversed: only the
            // colorimetric condition is changed.
            if (mc == DeviceMeasurementCondition.MIXED_VISUAL_4_BIT && model.ScanningColorimetricMeasurementCondition == DeviceMeasurementCondition.STATUS_T)
            {
                model.ScanningColorimetricMeasurementCondition = DeviceMeasurementCondition.MIXED_VISUAL_4_BIT;               
            }

            if (mc == DeviceMeasurementCondition.STATUS_T && model.ScanningColorimetricMeasurementCondition == DeviceMeasurementCondition.MIXED_VISUAL_4_BIT)
            {
                model.ScanningColorimetricMeasurementCondition = DeviceMeasurementCondition.STATUS_T;
            }
        }

        public void EnforceZoneControlDensitometricMeasurementSettingRules(DeviceMeasurementCondition mc, IMeasurementSettingsModel model)
        {
            if ((mc == DeviceMeasurementCondition.MIXED_VISUAL_4_BIT || mc == DeviceMeasurementCondition.MIXED_VISUAL_2_BIT))
             {
                 if (model.ScanningColorimetricMeasurementCondition == DeviceMeasurementCondition.STATUS_T)
                 {
                     model.ScanningColorimetricMeasurementCondition = mc;
                 }
 
             }
            if (mc == DeviceMeasurementCondition.STATUS_T)
             {
                 model.ScanningColorimetricMeasurementCondition = DeviceMeasurementCondition.STATUS_T;
             }
        }
    }
}
