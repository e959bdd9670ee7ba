namespace NorneLin
{
    /// <summary>
    /// Names of the panels a test program can fill, by the index that the loaders map to a layout
    /// panel (the GroupId panel attribute of a part file).
    /// </summary>
    public class ProjectVariables
    {
        public string[] allPanelsToPopulate;

        public ProjectVariables()
        {
            allPanelsToPopulate = new string[]
            {
                "GsmTxSettings", "GsmRadioSettings", "GsmRssiMeasurements", "GsmTxModulation",
                "VcoCalibration", "VcxoControl", "AudioLoop", "FmRadio", "AudioInput",
                "AudioLoopMode", "AudioLoopOutput", "FmRadioAudioOutput", "AdcValues",
                "SimCardControl", "PhonePower", "Selbus", "MmiFieldMisc", "MmiLedLight",
                "MmiDisplay", "GeneralSwInfo", "GeneralProdData", "GeneralAsic", "GeneralSelftest",
                "WcdmaRadioControl", "WcdmaRadioToggleScript", "WcdmaMeas", "WcdmaPathloss",
                "WcdmaRssi", "WcdmaTxTempComp", "WcdmaSelectChannel", "BluetoothStaticTx",
                "WcdmaIrda", "WcdmaModes", "BtToggleScript",
                "IoRead1", "IoRead2", "IoRead3", "IoRead4", "IoRead5",
                "IoRead6", "IoRead7", "IoRead8", "IoRead9", "IoRead10",
                "IoAccess1", "IoAccess2", "IoAccess3", "IoAccess4", "IoAccess5",
                "IoAccess6", "IoAccess7", "IoAccess8", "IoAccess9", "IoAccess10",
                "Irda", "Gps", "AudioToneGeneration"
            };
        }
    }
}
