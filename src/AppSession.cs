/*
 * Holds the changeable state of one named run: search inputs, paging and scroll position, run
 * flags, the settings object, the lists of targets, results, logs and ids, and counters of
 * inserted, updated and ignored records. The constructor assigns every property, so the strings it
 * sets itself start empty, counters start at zero, page and scroll position start at one and every
 * list exists, and callers can read or append without null checks. After that, SetData swaps in
 * whole result and log lists and stamps the time, while callers read and write the other
 * properties directly. A block of static methods returning fixed strings sits beside this state
 * and neither reads nor changes it.
 */
using System;
using System.Collections.Generic;
using Obsalin.Shared;

namespace Obsalin
{
    /// <summary>
    /// Every property has a public setter, so the constructor's values are only starting values;
    /// nothing here stops callers from reassigning any of them, including setting a list to null.
    /// </summary>
    public class AppSession
    {
        /// <summary>
        /// Code and Name are stored exactly as given to the constructor with no check, so a null
        /// argument leaves them null, unlike the other string properties, which start as empty
        /// strings.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null, so callers can compare or concatenate it
        /// before any process has been recorded.
        /// </summary>
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Defaults to 10 in the constructor; no bound is enforced here, so zero or a negative
        /// value is stored unchanged.
        /// </summary>
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe both start at 1, so they count from one rather than zero; nothing here
        /// advances either of them.
        /// </summary>
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        /// <summary>
        /// IsProcessing and IsStopScroll both start false and carry no logic of their own, so
        /// whatever reads them sees only what a caller last assigned.
        /// </summary>
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        /// <summary>
        /// Stored exactly as passed to the constructor, with no null check.
        /// </summary>
        public AppSettings Cfg { get; set; }
        /// <summary>
        /// Targets and the lists below start empty and non-null, so Count is 0 and enumeration
        /// works immediately after construction.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }
        /// <summary>
        /// Results and Logs are the only lists that SetData replaces; the others change only when
        /// callers edit them directly.
        /// </summary>
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        /// <summary>
        /// ListIds and ListIdsStr are separate lists with no link kept between them here, so adding
        /// to one does not update the other.
        /// </summary>
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        /// <summary>
        /// The three counters start at zero and nothing in this class increments them; SetData also
        /// leaves them unchanged.
        /// </summary>
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        /// <summary>
        /// Both the constructor and SetData record this in UTC, so comparisons against it should
        /// use DateTime.UtcNow rather than local time.
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Example: new AppSession("A", "B", cfg) gives Page 1, ScrollKe 1, TargetLimit 10, both
        /// flags false, empty strings, empty lists, counters at zero and LastUpdate equal to the
        /// creation time in UTC.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // Using UtcNow keeps the stamp independent of the machine's time zone and
            // daylight-saving changes.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Assigns the given lists themselves, so the session and the caller then hold the same
        /// list objects and later changes by either are seen by both; the previous lists are
        /// dropped. No null check is made, so passing null leaves that property null. Targets, the
        /// id lists and the counters keep their values.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            // Because only the constructor and this method set the timestamp, LastUpdate reflects
            // the last of these calls and not direct property edits.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// The static methods from here to the end of the class take no arguments and each returns
        /// a fixed string literal; they belong to the type, so they can be called without a session
        /// instance and they touch none of the state above.
        /// </summary>
        public static string ba44a0ea3abfecc7723f15e6d5d3d351() => "uu261cuae68244dbb0u22ad8cfuu20bf";
        public static string bc89a2642b7579edfd1d810872e244fe() => "d06e582cf5cfc082d5b7f4ac1a49d082";
        public static string udc128c474628ce84e8fdd86a8467246() => "cab761bb1530f538a498ff8523b449b4";
        public static string c3743b353ea4c9dfefdb1eb764536f79() => "ub21cab2e3306d2083625fde5107aadb";
        public static string ub46f47009dbd121cdu6ffu3uf3dd76d() => "c393a2cba875610dd4c3317d6451911f";
        public static string fb87f728b664151e02fac240c84c7217() => "u00beb2f002d0a47f8a90360de9ab34b";
        public static string a616477fa625d19cefcf4b37f54d1a97() => "ueca5b093e374e499ua96e03e75u2aua";
        public static string u79ae518eu88cc8b0aa67ffb9d3f0af6() => "d167b23b193a6f74d10e4373c0428576";
        public static string u2cf3ubcebb3e00da147b9440f7fb975() => "ee55c9f05cda98bf4a7dda047b15c619";
        public static string u61cfb35e76ce0df4d9fa5c4c7e0799e() => "udfd73dfd9cu2497uue0936a5ba99bf2";
        public static string u5u2aua825f080c82689f01bb92c54c8() => "ua4uf96u188aaa00b4fb7795a5uuc4af";
        public static string f7f805962be96500f3e73a74652fcd30() => "ad6dd38efd0c697d8210997b4780285c";
        public static string uu515ee376eub07a653715fe69faaeu5() => "u09ceb4feube90112c95a079e5d30b1c";
        public static string e5bc170104d2069d88b81e225c2cc941() => "abced3dcbc3fa09f5117cecebb15f173";
        public static string ufcu86ebc8b0a7d1a73e5dadc8fua926() => "ued8291d99218eu848802fd292938e20";
        public static string ua0f8317adaad6c38c8c1b736e3f2ab2() => "ube5dua0eb6c0e0a1u9068eeafa8b96c";
        public static string u17867e8e7uc23d556553c5c61b3udf8() => "u873bf2db6d8du6fcu60764394c7b7e2";
        public static string u47b576cb1f177192c94c6b5f31ff3aa() => "ub9b5dd07bf651a2ucff97967537uff2";
        public static string ubd38ea299773ef10c5b666b1cffc7fa() => "u19d15f0ff15543u9104523a0c0b7337";
        public static string ufa0657a00e87a78242c44f1u9uefff9() => "u6351cabb2754635cuu823cu9894653u";
        public static string u0dd01ea9d8ee621fd9d9663e576b107() => "ue92c7dea585e8b15f9675uuuub9ub7f";
        public static string uefe45eb4d7b65b72c74e99e787u91cu() => "c8001efbce2eed4aec9d26b5f790b4ab";
        public static string fada791350e97401e665f3cb46b0fb8c() => "u1ae5646ua8b174356f1b41u08333uce";
        public static string e1035db4334710fbe9d35956055687d2() => "ud8c09adau061e2221ffd1ed384ea8db";
        public static string f3dd7efab9305abe3bcb0f336fcb72cf() => "e6f2219051389bdb473eae8c1133918a";
        public static string u5ed36fu319bu89fb6cdc60eeb3ud9u6() => "aa68cbb2e819b4fc6b428213d2771fd8";
        public static string e3ad2f7bd3557c618fa6230c2af32da9() => "ufb5db07116c2735u0864e28f4cu435a";
        public static string ub6e29b430d0e610ba1a9a7a91902a6f() => "f7265801d8e28c4978008a80af7a61bc";
        public static string u67c38fbufb2260c15d6c3e521edb0b7() => "ue5c78abaffu11bcbf7bfe7e7ee961bc";
        public static string uf60b094u78u7f96436563973e737u37() => "ue931911d0981f9859703c4d00baufd8";
        public static string ac6d6ac06bc4bc2f69810d4f2fa4392a() => "uf7c845cfc4u9532b5edf3ea9517a9f2";
        public static string ua0cu955u3c0eu02b1439574fdd3dcba() => "u7232uacdd8553f28e0e0ce95b8f8c49";
        public static string e0a4f5bf4e91b05ff194470a5d9657c7() => "uc990a57431ab7a5c4u29f7u9963b057";
        public static string ub19a0916696u69986fu7ff9c03fa918() => "ce8758bc887da1d378598286fcd95f98";
        public static string ua41uc0188207ddeef6u2b1bc04u728c() => "ub11c9e44ubd57bc30eab6d43u166039";
        public static string u2a02a6u69fc09ua799c6a9127ff4552() => "uf7c84f23d49377ud169e6e7c5b1fb4d";
        public static string udua4c86de16890baca6ce938ubuu80d() => "u4240e554u2a2df1f4b8bd7bbcf2d09b";
        public static string ueeb2bfff857008u519f41e5a809abd2() => "u6421dcu9669c4f4u259fbe4460u511e";
        public static string d0287dde4768ea51ac43f3d913af5327() => "u3a1e4bfe8ud687ba83cad40d4b94f42";
        public static string u073ed3b52565b19e7b538ee3b2b2678() => "u5123aacc6bua8u344bf3f622e5ue6a1";
        public static string uu078bf9646eu5ccd3eucefc9f17u4dc() => "ueeefffaauad3f888uce563euu42b22a";
        public static string ue011uuedb21d42352ff441df68252db() => "u3c85ae3b8ad44ff53591d689u193dc0";
        public static string uc09a7d903cb1e08u48e8973933c141c() => "u33f2bc6d1df61be9e8b8c1b4c82ua28";
        public static string add5e83e91d3db6f335d9487dad911d4() => "cd9b73b6efe2ef2f31aafeab978d1c8d";
        public static string u6e09ufu13u188e742u3727eb112f296() => "f7d58f53040571a2a46ae67e94df208e";
        public static string uf7ud5841617u900dauf4df4784ce91d() => "u61e0u18ffc0ue7fc2uua17848d2c51a";
        public static string b5d34d3ccd3411c50b3ec3a010c88dd1() => "u6d4c491dcd60fd8u9a85cudd43aa19f";
        public static string ca001d63209b7bcbe37c9ebd9fa04608() => "eb11ab796b29cec21e2a566658d83c11";
        public static string fbc228a46134b37dd70a089762f8c2f8() => "uf9bea16f92c2c07dfa9f5b56uu85e15";
        public static string u889a16c4b6cd21d113a3fd3udu351c3() => "af6bb80237eb32ec609211b407bf2815";
        public static string uedb288a5fd8d1bb9e82dd9258edu2ee() => "e83650a0bccce0a685a9da749f9a4b88";
        public static string cdc4047ce87501f13f27548e3edf61ba() => "u7ecb95da8aaeb785ea9018ud579af9c";
        public static string afbc079ac9b08f70ebe3d7233cce5d45() => "u41cd3abe484434ua96bc06b55d6acfa";
        public static string f9b0073fe1b8d6b3faa29337499aac71() => "c34e1e5a42c7780736f48e1afe00f321";
        public static string f85e22f1272c1f49308d4ca3e8a92fed() => "a98e2b8d5c560bb8f6c672f22928f674";
        public static string qf129e4d4dc45aq98b3474q2q5q4bqd4() => "q4q782e72q22ad7525fda79c0q14b500";
        public static string q5afa3fd0331q79d3cbd97c34dc14a5c() => "qd4914c1qe796e6f51dfc1a31d65118q";
        public static string q33bqf6aaeb67bb0b4a7c8084q9b202d() => "qc31c77675862c37qaqc515e4caff8e8";
        public static string qq4af78b51cq0552143c225e422f03f8() => "fae15812dff26c462d2184782f864524";
        public static string q0bf479daqf0232ec3a8cdf289a2427d() => "c0e358cf49658098fc989bfa36c7d4cb";
        public static string qc5qa41dd76bcd2ac481eaa27572ff0f() => "ae22022af2b0fb5db033a4dfb0ec28a0";
        public static string qcd348e7ce571q45fd6b42230ded52cf() => "q37fa742q1f2cea691d9baa986cda1ac";
        public static string c527b791ba1fc029690ff6bffde3c207() => "q4527e9a82e89becea8d3q9da15edadd";
        public static string c630a2f43e5c9e2888185bdf21ca50e6() => "q73c3c4eq1a67bf4q6460q9566f16045";
        public static string q1f5b3fa3caa0d854d1e7f950710a7f7() => "f9d41c2757e4ad45a01c82a0ff700684";
        public static string e2e7d7a4e7f8dc1565bbffc152c1674e() => "de43e958bb9538180fbbd5dc04a5f214";
        public static string f216809c6d57993c952d46bd6366931f() => "qbcqqee68aqfe5466a0834ac1qqef572";
        public static string qq4b93a2b5q8bq86a369cq3qq0454dea() => "q59q941a5a788412f00af210dq1abcce";
        public static string q75bcq290a0ae4092927769a5e4664eb() => "qbc1ac48cf0aea2f9188717cccbc0827";
        public static string ed0c8ce0aaf1b8389adf439117cbb1f8() => "qa5qf18bq3c3437ea04dbq1d76f710ae";
        public static string qq442c3fca226ce21qa919337d6dq47f() => "f5381ddef69020afa7db631d59eb85d7";
        public static string f184c8b3a196209e8ca7b10ae44dc3e3() => "c4141903cc50b72093e1b2c5979ea13f";
        public static string q5b3ee1qd1qe69d605f038c58b0863ce() => "qf9q714c43d4a0e1275c02dee6cb41ba";
        public static string af6744922bcc2199e8b206aa6cb29ad8() => "e9058066895d7f0a230fcb35b3d287c2";
        public static string q3d02a49q10af8e4c3cqed3366q88dq0() => "q8qfbq28a22q250aed2qq4b8003bd2f4";
        public static string qd77q519fa77d53qaqq4e353be8q92a0() => "qf0489de5db838dda4bee12b44da4599";
        public static string bb499b37d934e94545dc12778b415692() => "a581c8a45811c6fa1e212745f8fd23c1";
        public static string f7f9518da38dd37139051c0e302572d9() => "qd29q49093fq7264268ccqf2bed6e7ed";
        public static string q7d44b9b1c7e29e6qcb03q65c451062f() => "q8fd1fq89q1f87cc03688974feqa0553";
        public static string q97aa186bb0b18cf717cfb8ffbeqf69c() => "q4055bbbd542fqe4596bc946632ee952";
        public static string q7c925b6c6e7ce625cqaad2e9517d511() => "bb145605b56001ac319efd44e1897e2a";
        public static string fbb7abf79d69a3fb199f778e1658348c() => "q5b56c52c51qb906a3f9cq1f5e4108dq";
        public static string q6f1bq79c621239db9236eqaa22qef73() => "d5e51109d9cb4f424c786dbd164d14ef";
        public static string qffb6744e6a36cf3e9eae6f3b5b5153q() => "d850991a8475d53db88b06bddeee95d3";
        public static string qebe6ef0706q247d47f7b89q81af152f() => "qec2d33c0e4f3807c1fd6fqqq88973e1";
        public static string d09e380294318d61bb127df03a139115() => "af8ddd1d0ece73d34de3502e40018658";
        public static string qc42851f78a32be16613abe8q671fqf1() => "daf52812d3de0d5ccd446e79a66a37b0";
        public static string b4684f7866f90246c6aff38c0be2bbc2() => "qa283a66b341e55d3b7c06eb28773002";
        public static string f4b14bc877d168712638921b2c13272a() => "b34daccb4710a15ae9c01510568311c4";
        public static string ade870d7c601e3cb04ab7fee8e432577() => "bad75dfaf89f20721c6cc9c50ddb9687";
        public static string q1q47404qfcf2f1e7143e44f5ab2374a() => "q43ac8aqcda57a66eac5b04e03b0458q";
        /// <summary>
        /// Like the methods above, returns the same literal on every call, so repeated calls and
        /// value comparisons give the same result.
        /// </summary>
        public static string c7f10697d3c406768392f2eabb97aaa2() => "c9b356a057c1a47a96b05ca4e4963c59";
    }
}
