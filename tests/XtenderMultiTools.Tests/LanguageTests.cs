using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using Xunit;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.TranslationManager;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;

namespace XtenderMultiTools.Tests
{
    public class LanguageTests : TestHost
    {
        [Fact]
        public async Task AboutShowsTheVersionAndTheCopyrightYears()
        {
            await StartAsync();

            ((MenuViewModel)Host.Shown).GoTo.Execute("AboutViewModel");

            var about = (AboutViewModel)Host.Shown;
            Assert.Equal(typeof(AboutViewModel).Assembly.GetName().Version.ToString(3), about.VersionText);
            Assert.Equal($"Copyright © 2020 - {DateTime.Now.Year}. All rights reserved.", about.CopyrightText);
        }
    }
}
