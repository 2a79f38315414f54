    /// <summary>
    /// The members are implicitly numbered from enNone at 0 to enChangeManifesto at 4.
    /// </summary>
    public enum EEditBoxType {
        enNone,
        enChangeNotice,
        enChangeLeagueName,
        enSendLeagueMessage,
        enChangeManifesto,
    }
