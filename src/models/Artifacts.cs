/*
 * Collects diagnostic facts about the anti-cheat install and the machine into one serializable
 * object, then writes them to a JSON file. A single shared Instance is filled step by step by
 * separate check methods: registry, Windows services, dxdiag or a WMI fallback, and file hashes.
 * Other code can also record zip entries and minidump errors. Most checks record a failure in a
 * field, or ignore it, instead of throwing. RunDxDiagBackup does not catch errors.
 * WriteArtifactToJsonFile serializes whatever has been gathered when it is called, so it belongs
 * after the other steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.ServiceProcess;
using System.Text;
using Medusa.Services;
using Microsoft.Win32;
using System.Management;
using System.Runtime.Serialization;
using System.Security;

namespace Medusa.models
{
    [DataContract]
    class Artifacts
    {
        /// <summary>
        /// One process-wide instance that every collection step adds to.
        /// </summary>
        public static Artifacts Instance { get; } = new Artifacts();

        [DataMember]
        public bool IsPrilarexLogFolderPresent { get; private set; }

        [DataMember]
        public bool HasDxDiagFile { get; private set; }

        /// <summary>
        /// A tri-state result, so a denied registry read shows up separately from "not present".
        /// </summary>
        [DataMember]
        public BoolCheckResult IsPrilarexAntiCheatUninstallerPresent { get; private set;}

        /// <summary>
        /// A public field, not a property; the service query writes its flags and list into this
        /// one shared object.
        /// </summary>
        [DataMember]
        public ServicesQueryResult PrilarexServicesQueryResult = new ServicesQueryResult();

        [DataMember]
        public List<string> FileInformation { get; } = new List<string>();

        [DataMember]
        public List<string> ZipContents { get; } = new List<string>();

        [DataMember]
        public ComputerInformation DxDiagBackup { get; private set; }

        [DataMember]
        public List<string> MiniDumpCollectionErrors { get; } = new List<string>();

        public void SetPrilarexLogFolderPresent(bool present)
        {
            IsPrilarexLogFolderPresent = present;
        }

        public void CheckForPrilarexAntiCheatUninstallerInRegistry()
        {
            try 
            {
                // The key handle is disposed at the end of the try. A missing key gives null
                // rather than an exception.
                using var subKey = Registry.LocalMachine.OpenSubKey(Config.PRILAREX_UNINSTALLER_REGISTRY_SUBKEY);
                IsPrilarexAntiCheatUninstallerPresent = subKey == null ? BoolCheckResult.False : BoolCheckResult.True;
            }
            catch (SecurityException)
            {
                // Only SecurityException is mapped here; any other registry exception reaches the
                // caller.
                IsPrilarexAntiCheatUninstallerPresent = BoolCheckResult.CannotCheckDueToSecurity;
            }
        }

        public void CheckForPrilarexServices()
        {
            //query current services
            ServiceController[] services; 
            try 
            { 
                // If the whole service list cannot be read, IsValid stays false, the exception
                // text is kept and no service entries are added.
                services = ServiceController.GetServices(); 
                PrilarexServicesQueryResult.IsValid = true;
            }
            catch (Win32Exception e)
            { 
                PrilarexServicesQueryResult.IsValid = false;
                PrilarexServicesQueryResult.ServiceQueryError = e.ToString();
                return;
            }

            //iterate the service list
            foreach (var service in services)
            {
                try
                {
                    // Matches the configured string anywhere in the service name, ignoring case.
                    if (service.ServiceName.IndexOf(Config.PRILAREX_STRING, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        PrilarexServicesQueryResult.PrilarexServices.Add(new PrilarexServiceInfo
                        {
                            ServiceName = service.ServiceName,
                            Status = Enum.GetName(typeof(ServiceControllerStatus), service.Status),
                            IsValid = true
                        });
                    }
                }
                catch (InvalidOperationException e)
                {
                    // A service whose details throw still gets an entry, with IsValid false and no
                    // name, so the failure is kept in the report.
                    PrilarexServicesQueryResult.PrilarexServices.Add(new PrilarexServiceInfo
                    {
                        ServiceQueryError = e.ToString(), 
                        IsValid = false
                    });
                }
            }
        }

        public void RunDxDiag()
        {
            // The /t switch makes dxdiag save its report as text to the configured file name
            // instead of opening its window.
            var startInfo = new ProcessStartInfo
            {
                FileName = Path.Combine(Environment.SystemDirectory, "dxdiag.exe"),
                Arguments = "/dontskip /whql:off /64bit /t " + Config.DXDIAG_FILE_NAME
            };

            try
            {
                var dxDiag = Process.Start(startInfo);
                // If Process.Start returns null, HasDxDiagFile stays as it was.
                if (dxDiag == null)
                    return;
                // Blocks the calling thread until dxdiag ends, which can take a while.
                dxDiag.WaitForExit();

                // Only exit code 0 counts as a report written; any exception from start or wait is
                // swallowed, so the flag stays unchanged.
                HasDxDiagFile = dxDiag.ExitCode == 0;
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public void RunDxDiagBackup()
        {
            // Builds a smaller system summary from WMI queries. Nothing here is caught, so a
            // failed query throws to the caller and DxDiagBackup stays unset.
            var computerInformation = new ComputerInformation();
            using var os = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
            using var osResults = os.Get();
            foreach (var queryObj in osResults)
            {
                // A null property becomes an empty part, so the text can read like "Windows 10 Pro
                // Version 10.0.19045 SP 0.0" or "Version  SP ." when values are missing.
                computerInformation.OsVersion = queryObj.Properties["Caption"].Value?.ToString().Trim()
                                              + " Version "+ queryObj.Properties["Version"].Value?.ToString()
                                              + " SP " + queryObj.Properties["ServicePackMajorVersion"].Value?.ToString()
                                              + "." + queryObj.Properties["ServicePackMinorVersion"].Value?.ToString();
            }

            using var cs = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            using var csResults = cs.Get();
            foreach (var queryObj in csResults)
            {
                // Memory and processor counts are kept as strings, exactly as WMI returns them.
                computerInformation.Processor.NumberOfProcessors = queryObj.Properties["NumberOfProcessors"].Value?.ToString();
                computerInformation.Processor.NumberOfLogicalProcessors = queryObj.Properties["NumberOfLogicalProcessors"].Value?.ToString();
                computerInformation.Processor.TotalPhysicalMemory = queryObj.Properties["TotalPhysicalMemory"].Value?.ToString();
            }

            using var p = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            using var pResults = p.Get();
            foreach (var queryObj in pResults)
            {
                computerInformation.Processor.Caption = queryObj.Properties["Caption"].Value?.ToString();
                computerInformation.Processor.AddressWidth = queryObj.Properties["AddressWidth"].Value?.ToString();
            }
            using var v = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController");
            using var vResults = v.Get();
            // Every row writes to the same fields, so with two video controllers only the last one
            // enumerated is kept; the processor loop works the same way.
            foreach (var queryObj in vResults)
            {
                computerInformation.GraphicCard.Caption = queryObj.Properties["Caption"].Value?.ToString();
                computerInformation.GraphicCard.Description = queryObj.Properties["Description"].Value?.ToString();
                computerInformation.GraphicCard.VideoProcessor = queryObj.Properties["VideoProcessor"].Value?.ToString();
                computerInformation.GraphicCard.AdapterRAM = queryObj.Properties["AdapterRAM"].Value?.ToString();
                computerInformation.GraphicCard.VideoModeDescription = queryObj.Properties["VideoModeDescription"].Value?.ToString();
                computerInformation.GraphicCard.InstalledDisplayDrivers = queryObj.Properties["InstalledDisplayDrivers"].Value?.ToString();
                computerInformation.GraphicCard.DriverVersion = queryObj.Properties["DriverVersion"].Value?.ToString();
                computerInformation.GraphicCard.DriverDate = queryObj.Properties["DriverDate"].Value?.ToString();
            }
            
            // Assigned only after every query has succeeded, so DxDiagBackup is never left partly
            // filled.
            DxDiagBackup = computerInformation;
        }

        public void CollectFileInformation()
        {
            try
            {
                // Lists files only at the top level of the install directory, not in its
                // subdirectories.
                var files = Directory.GetFiles(Config.PROGRAMFILES_PRILAREX_ANTICHEAT_DIR);

                foreach (var file in files)
                {
                    // Each entry looks like "path; SHA1:hash; File size:1024 Bytes".
                    FileInformation.Add(
                        file + "; " +
                        "SHA1:" + HashService.GetSHA1Hash(file) + "; " +
                        "File size:" + new FileInfo(file).Length + " Bytes");
                }
            }
            catch (DirectoryNotFoundException)
            {
                // A missing install directory leaves FileInformation as it was and sets
                // IsPrilarexLogFolderPresent to false.
                IsPrilarexLogFolderPresent = false;
            }
        }

        public void WriteArtifactToJsonFile()
        {
            // Serialization runs outside the try, so a serializer exception still reaches the
            // caller; only write failures are ignored.
            var json = JsonService.To(this);
            try
            {
                File.WriteAllText(Config.ARTIFACTS_FILE_NAME, json, Encoding.UTF8);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public void AddZipContent(string fileToAdd)
        {
            // Called from outside to record each file name that goes into the zip.
            ZipContents.Add(fileToAdd);
        }
        
        /// <summary>
        /// Stores the reason as given; duplicates are kept.
        /// </summary>
        public void NoteMiniDumpCollectionError(string errorReason)
        {
            MiniDumpCollectionErrors.Add(errorReason);
        }
    }

    /// <summary>
    /// A WMI-based summary used when dxdiag output is not available.
    /// </summary>
    [DataContract]
    class ComputerInformation
    {
        [DataMember]
        public string OsVersion;

        /// <summary>
        /// Created up front so RunDxDiagBackup can set sub-fields without null checks.
        /// </summary>
        [DataMember]
        public ProcessorT Processor = new ProcessorT();

        [DataMember]
        public GraphicCardT GraphicCard = new GraphicCardT();
    }

    [DataContract]
    class ProcessorT
    {
        [DataMember]
        public string NumberOfProcessors;

        [DataMember]
        public string NumberOfLogicalProcessors;

        [DataMember]
        public string TotalPhysicalMemory;

        [DataMember]
        public string Caption;

        [DataMember]
        public string AddressWidth;
    }

    [DataContract]
    class GraphicCardT
    {
        [DataMember]
        public string Caption;

        [DataMember]
        public string Description;

        [DataMember]
        public string VideoProcessor;

        [DataMember]
        public string AdapterRAM;

        [DataMember]
        public string VideoModeDescription;

        [DataMember]
        public string InstalledDisplayDrivers;

        [DataMember]
        public string DriverVersion;

        [DataMember]
        public string DriverDate;
    }
}
