namespace LorvoVex.Properties {
    
    
    // Mono's SettingsPropertyValue has no serialized value for a setting still at its default, so its
    // LocalFileSettingsProvider saves it as an empty <value /> and the next start reads "" back:
    // refresh_Uni loses "None" and Scantime/datee turn into DateTime.MinValue. Before each save, mark
    // every setting that is still at its default as set, so that the default itself is written.
    // On the .NET Framework this only writes the defaults into user.config as well.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        // The scan's workers save from their own threads at once; two writers at a time leave
        // user.config broken (Mono reports a sharing violation, then "Root element is missing").
        public override void Save() {
            lock (this) {
                base.Save();
            }
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                if (value.UsingDefaultValue) {
                    value.PropertyValue = value.PropertyValue;
                }
            }
        }
    }
}
