namespace MySqlFiller.Properties {
    
    // Mono saves a setting that still holds its default value as an empty value, and reads it
    // back empty. Setting each value before the save makes Mono write the value itself.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
