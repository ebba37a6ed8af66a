#:project ../src/NeverEndingRun.csproj
// The host: load the plugin, end the encounter, run two frames.
var plugin = new NeverEndingRun.Main();
plugin.Awake();
new EntityStates.Missions.BrotherEncounter.EncounterFinished().OnEnter();
plugin.Update();
plugin.Update();
