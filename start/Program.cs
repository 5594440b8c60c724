using System;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;

// Starts the program as the WPF host does and shows the start menu's texts in the current language.
await Host.StartAsync();
var menu = (MenuViewModel)Host.Shown;
foreach (var key in new[] { menu.ConfigTitle, menu.ConfigText, menu.DatalogsTitle, menu.DatalogsText })
    Console.WriteLine(key.Translate());
Host.Stop();
