	/// <summary>
	/// Identifiers are numbered explicitly and contiguously from 0 to 25, so reordering the members
	/// leaves their values unchanged.
	/// </summary>
	public enum ESdkType {
        enDevelopment = 0 ,
        enIOS = 1,
        enOtaku = 2,
        enXiaomi = 3,
        enBaidu = 4,
        enUC = 5,
        en360 = 6,
        enVivo = 7,
        enOppo = 8,
        enHuawei = 9,
        enSina = 10,
        enGuopan = 11,
        enQianbao = 12,
        enYijie = 13,
        enGooglePlay = 14,
        enQoo = 15,
        kuaifa = 16, //快发,这个是数据库中的key不要改
        /// <summary>
        /// tianji and the members after it continue the sequence at 17 through 25.
        /// </summary>
        tianji = 17,
        en6WaveAndroid = 18,
        en6WaveIos = 19,
        en6WaveAndroidHk = 20,
        en6WaveIosHk = 21,
        enNHNAndroid = 22,
        enNHNIOS = 23,
        enJoyfunAndroid = 24,
        enJoyfunIOS = 25
	}
