#region Using Directives
using System;
using System.Reflection;
#endregion

[assembly: AssemblyTitle("ABBDTMACA592-TC HARTSAV")]
[assembly: AssemblyDescription("ACA592-TC DTM HARTSAV")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("DRAVEVIO")]
[assembly: AssemblyProduct("DRAVEVIO DTM ACA592-TC HART")]
[assembly: AssemblyCopyright("(c) DRAVEVIO All Rights Reserved")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyDefaultAlias("")]
[assembly: CLSCompliant(true)]
[assembly: AssemblyVersion("5.0.3.18")]
[assembly: AssemblyFileVersion("5.0.3.18")]
