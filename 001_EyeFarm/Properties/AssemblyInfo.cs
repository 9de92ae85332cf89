using System.Reflection;
using System.Runtime.InteropServices;

// アセンブリの情報(ウィンドウタイトル、バージョン情報、保存ファイルの EyeFarmVersion に使われる)
[assembly: AssemblyTitle("EyeFarm")]
[assembly: AssemblyDescription("施設園芸向けモニタリングソフトウェア")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("株式会社ニッポー")]
[assembly: AssemblyProduct("EyeFarm")]
[assembly: AssemblyCopyright("Copyright © 株式会社ニッポー")]
[assembly: AssemblyTrademark("EyeFarm")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("EyeFarm.Tests")]
