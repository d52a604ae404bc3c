// Stand-in for the Serenity.Services namespace, which a using in FrmIndonetworkCoIdSetting.Strings.cs names
// and nothing calls; the package is not served here.
namespace Serenity.Services { }
