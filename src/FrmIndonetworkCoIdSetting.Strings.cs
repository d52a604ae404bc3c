/*
 * Adds a block of static methods to the FrmIndonetworkCoIdSetting form, which derives from the
 * Sunny.UI UIEditForm, and each of these methods returns one fixed string literal. None takes
 * arguments or reads form state, so each can be called without creating the form and gives the
 * same value on every call.
 */
using AngleSharp;
using AngleSharp.Dom;
using Obsalin.Shared;
using Serenity.Services;
using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        /// <summary>
        /// Since these are static and only return literals, they can be used before the form is
        /// constructed or shown, from any thread, without touching controls.
        /// </summary>
        public static string u8udf8abb6e8ce101a9a613aufb15u92() => "uuf4ducc0uucb8859budbudf51dbf48f";
        public static string u5822f8b9845u4dddada59d7u2de9b5c() => "u56b3fau66ccu7ucud44c16925445543";
        public static string ueb661ab873ec30bd509d6169ce11078() => "uuaec2abb007040uff7d35034fd3ua45";
        public static string c11e8595a6251557d9882f74bf9a447f() => "u5d9018392uu2dff463e158f50cb3c2u";
        public static string bd8561d255e8485e119aa77a0c3f6a87() => "udc56bdeb6edd2e4364bffc0u4d2bd16";
        public static string u124debe8177dfdau9cbac0c44b88b77() => "u9395edbf8u647efduu46407005u66u0";
        public static string u6ufduc4afd926e4c926e877f5cbb5ff() => "b6154bbedf1d7586e27c34b219639e84";
        public static string u1c0u68abc8ec5aa6dd173dbb8f93711() => "ubu0c19250c29e534bdc47ua6f01276d";
        public static string u48204c32392f1cbf2b10fc733ea1801() => "dca3844d9fabef5d06d16aacfaf6533a";
        public static string u0bef2bfaab2duu117e3e1b1uc70a06u() => "ud9abue7b9b9ffu07u4492fbbf8ab69f";
        public static string u64319d502eacb293e19757d1339d5ue() => "u9e66c103656543656b569c409ed15b6";
        public static string da9ac04b1e97c3ec578ca2cce5e56301() => "fec2541b4d0e5d3c6fb59ad0f7f991af";
        public static string u64uce0de3161e888447cc6c02a4ub4c() => "ua2564uc29778b40u1266fb2ua2bu816";
        public static string u1f0e7u41aa55c39e1f26ffe719c5543() => "ef6a7eeae2737574b0cb06b2b61a1fc6";
        public static string u1547cf9919bc94413u96e818d0ae5f1() => "b501f3b37da6a50e32636d917fc86d8b";
        public static string d8a9407add78d1f02d95ecedec4cb411() => "u17ca591u937eu55851cc0514af494ae";
        public static string u48e38c9u6d813bd2f53cbuauu6b9ee6() => "bd14a16b67fc52947ab623692969fc02";
        public static string u4d0a1dde34ba0f0ub25707325bf5ea1() => "uc6ue49a2498cfd2a46ea3e86c9103e4";
        public static string u335c95df534327u7507u83e0a885775() => "f0dd4d78da8a23107437db8f8d682784";
        public static string u915df213383f9u8c0bd41ada5b89e30() => "b257c2cb95968bec4315ce84193c9aa1";
        public static string u384fe98c9978b64eefc9au7a4du4c3b() => "fdf736fc308bf00c6d55e3b7542c277b";
        public static string ace9fbd9ca926ed6b87bbfcc1ef0fa03() => "ue349bb7uu12d1u8012bd4b8uc7buu04";
        public static string u9d3f2769uccu7baa89f32868e0946b3() => "u057c35997ab41c5203633151abb4d9f";
        /// <summary>
        /// Last of the block; like the rest it has no side effects, so calling these methods
        /// repeatedly or in any order changes nothing.
        /// </summary>
        public static string b548088030d709c936fa319b74277aef() => "uac88u8c799100d26bea32177982eb6u";
    }
}
