    /// <summary>
    /// The 29 members are implicitly numbered from auto at 0 to vie at 28. Inserting or reordering
    /// members shifts every later value.
    /// </summary>
    public enum EBaiDuTranslateLanguage
    {
        auto,
        zh,
        en,
        yue,
        wyw,
        jp,
        kor,
        fra,
        spa,
        th,
        ara,
        ru,
        pt,
        de,
        it,
        el,
        nl,
        pl,
        bul,
        est,
        dan,
        fin,
        cs,
        rom,
        slo,
        swe,
        hu,
        cht,
        vie,
    }
