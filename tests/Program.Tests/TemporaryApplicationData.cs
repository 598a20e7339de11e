using System;
using System.IO;
using MelmeVik.Utilities.AppDomainUtils;

namespace Program.Tests
{
    /// <summary>
    /// Points the application data folders at a product folder of the test's own, and removes it
    /// afterwards.
    /// </summary>
    public abstract class TemporaryApplicationData : IDisposable
    {
        protected TemporaryApplicationData()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductE72TRMF", "ProgramTests" + Guid.NewGuid().ToString("N"));
            ConfigAppDomain.SetValue("ApplicationData_SubProductE72TRMF", "Tool");
        }

        public void Dispose()
        {
            if (Directory.Exists(ApplicationData.GetApplicationData()))
            {
                Directory.Delete(ApplicationData.GetApplicationData(), true);
            }
            ConfigAppDomain.SetValue("ApplicationData_ProductE72TRMF", null);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE72TRMF", null);
        }
    }
}
