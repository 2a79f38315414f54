    /// <summary>
    /// enGot is 0, so a default value reads as already got.
    /// </summary>
    public enum ESignInState{
        enGot = 0,
        enCanGet = 1,
        enCannotGet = 2,
    }
