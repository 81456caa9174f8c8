/*
 * Settings page that moves three pillar values between its controls and an EditKeyPillarsProcess.
 * Both reset and apply find that process the same way, from the page's process subject. reset
 * fills the controls from the process after the base reset has run. apply writes the control
 * values into the process and then returns the base result.
 */
namespace USP_NS {
	internal class EkpSettingsPage : EkpSettingsPage_Design {
		public override void onInitialize() {
			base.onInitialize();
		}
		public unsafe override bool apply() {
			ProcessSubject* pSubject = (ProcessSubject*)this.getProcess();
			// The Identifyable is read 4 bytes into the ProcessSubject. A null subject passes null
			// on to getEditKeyPillarsProcess.
			Identifyable* pIdentifyable = pSubject != null ? (Identifyable*)((byte*)pSubject + 4) : null;
			EditKeyPillarsProcess* pProcess = Module1.getEditKeyPillarsProcess(pIdentifyable);
			// When no process is found, base.apply is skipped and the page reports failure.
			if(pProcess == null) {
				return false;
			}
			Module1.setDefaultPillarHeight(pProcess, this.ed_default_height_.getDouble());
			Module1.setExtraPillarHeight(pProcess, this.track_extra_height_.getValue());
			Module1.setKeyPillarIncrement(pProcess, this.cb_inc_.getDouble());
			return base.apply();
		}
		public unsafe override void reset() {
			// The base reset runs first, so the values read from the process below are the last
			// ones written into the controls.
			base.reset();
			ProcessSubject* pSubject = (ProcessSubject*)this.getProcess();
			Identifyable* pIdentifyable = pSubject != null ? (Identifyable*)((byte*)pSubject + 4) : null;
			EditKeyPillarsProcess* pProcess = Module1.getEditKeyPillarsProcess(pIdentifyable);
			if(pProcess != null) {
				this.ed_default_height_.setValue(Module1.getDefaultPillarHeight(pProcess));
				this.track_extra_height_.setValue((int)Module1.getExtraPillarHeight(pProcess));
				this.cb_inc_.setValue(Module1.getKeyPillarIncrement(pProcess));
			}
		}
	}

}
