/*
 * Prints three setup messages from GlobalStrings, then sets its Culture to de-DE before printing
 * the uninstall message.
 */
using System;
using System.Globalization;
using SC.Server.Setup.CustomAction;

Console.WriteLine(GlobalStrings.LicenseKeyCannotBeEmpty_Message);
Console.WriteLine(GlobalStrings.FreeDiskSpaceLessThan2GB_Message);
Console.WriteLine(GlobalStrings.SystemMemoryLessThan2GB_Message);
GlobalStrings.Culture = new CultureInfo("de-DE");
Console.WriteLine(GlobalStrings.CannotUninstall_Message);
