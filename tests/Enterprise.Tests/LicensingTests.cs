/*
 * Tests licensing from two sides. LicensingClientTests starts the licence service process and runs
 * the client against it, then signs entitlement XML with throwaway RSA certificates. It also
 * stores and reads back pending activations and drives a shell script written under the engine key
 * tool's name. That script is found through a registry install folder and an environment variable,
 * both restored afterwards. PervasiveLicenseServiceTests runs the licence-checking service under
 * mono-service, passes the engine's license usage in environment variables, and reads the
 * event-log files it writes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using Microsoft.Win32;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Sage.CRE300.Licensing;
using Xunit;

namespace Enterprise.Tests
{
    public class LicensingClientTests
    {
        /// <summary>
        /// Key under the 32-bit local-machine view where the test writes the InstallDir that the
        /// key tool is found under.
        /// </summary>
        private const string WorkgroupInstallInfo = @"SOFTWARE\Pervasive Software\Products\Pervasive.SQL Workgroup\InstallInfo";

        /// <summary>
        /// The client's certificates are not in the tree: it refuses before any request (an unknown
        /// fault), where the refusing service, had a request reached it, would answer a general fault.
        /// </summary>
        [Fact]
        public void WithoutItsCertificatesTheClientRefusesRegistrationAndInstallationsAndStoresNothing()
        {
            string url = ConfigurationManager.AppSettings["LicenseServiceURL"];
            Assert.NotNull(url);
            string installations = ZenvatoPaths.DataPath + "SoftwareInstallations.xml";
            // The file is deleted first, so its absence at the end shows this run stored nothing.
            File.Delete(installations);
            Process licenceService = Process.Start(new ProcessStartInfo("mono", "\"" + Suite.Bin("LicenceService.exe") + "\" " + url) { UseShellExecute = false });
            try
            {
                // A fixed one-second pause gives the started service time to come up; nothing
                // checks that it is ready.
                Thread.Sleep(1000);
                using (Sage300CRELicensingService service = new Sage300CRELicensingService())
                {
                    PendingActivation activation = PendingActivation.Create("SN-100", false);
                    activation.PervasiveLicenseData = "ENGINE-LICENSE-DATA";

                    Assert.Equal(LicensingServiceFaultCode.UnknownFault, service.RegisterSoftwareInstallation(activation, "CUSTOMER-1"));
                    Assert.False(service.GetSoftwareInstallations("SN-100", "CUSTOMER-1"));
                    Assert.False(service.SessionInfo.IsValid());
                }
                Assert.False(File.Exists(installations));
                Assert.False(Sage300CRELicensingService.Installations.IsValid);
            }
            finally
            {
                // In finally, so the service process does not outlive a failed assertion, and
                // waited on so it has ended before the next test.
                licenceService.Kill();
                licenceService.WaitForExit();
            }
        }

        [Fact]
        public void ADocumentSignedByACertificateTheTrustedOneDidNotIssueIsRefused()
        {
            // Two unrelated self-signed certificates: the document is signed with one and embeds
            // it, while the validator trusts the other.
            string signed = SignedEntitlements(SelfSignedCertificate("CN=Signer", out AsymmetricCipherKeyPair signerKeys), signerKeys);
            SignedDocument document = new SignedDocument(SelfSignedCertificate("CN=Trusted", out _));

            Assert.False(document.Validate(signed));
            Assert.False(string.IsNullOrEmpty(document.ErrorMessage));

            // The suite's own trusted certificate is not there: the stored entitlements are never valid.
            string entitlements = ZenvatoPaths.DataPath + "Entitlements.xml";
            // Creates the data folder in case it is missing before the signed file is written
            // there.
            Directory.CreateDirectory(Path.GetDirectoryName(entitlements));
            File.WriteAllText(entitlements, signed);
            try
            {
                // Reset after writing, so the CODE-1 read next comes from the file just written.
                Sage300CRELicensingService.ResetFiles();
                // The activation code is still readable even though the entitlements fail
                // validation.
                Assert.Equal("CODE-1", Sage300CRELicensingService.Entitlements.GetActivationCode("SN-1"));
                Assert.False(Sage300CRELicensingService.Entitlements.IsValid);
            }
            finally
            {
                File.Delete(entitlements);
                // Reset again after deleting, so later tests do not see this file.
                Sage300CRELicensingService.ResetFiles();
            }
        }

        [Fact]
        public void KeepsPendingActivationsAndReadsThemBack()
        {
            string folder = Suite.TempFolder() + Path.DirectorySeparatorChar;
            PendingActivation pending = PendingActivation.Create("SN-200", false);
            ClientInfoXml clientInfo = new ClientInfoXml(folder);

            Assert.True(clientInfo.InsertPendingActivationNode(pending));
            // A second ClientInfoXml on the same folder reads the activation, which shows the
            // insert was persisted. Lookup here uses the lower-cased computer name, while removal
            // below uses it as given.
            PendingActivation read = new ClientInfoXml(folder).GetPendingActivation(pending.ComputerName.ToLower(), "SN-200");

            Assert.Equal(new[] { pending.SoftwareID, pending.Version, pending.HardwareSignature, pending.MACAddress },
                new[] { read.SoftwareID, read.Version, read.HardwareSignature, read.MACAddress });
            Assert.Equal(ActivationStatusEnum.Pending, Assert.Single(clientInfo.PendingActivations).Status);
            Assert.True(clientInfo.RemovePendingActivation(pending.ComputerName, "SN-200"));
            Assert.False(clientInfo.WorkstationHasPendingActivation(pending.ComputerName, "SN-200"));
        }

        [Fact]
        public void AppliesTheEngineKeyThroughTheKeyToolAndReadsTheEngineLicenseData()
        {
            string installDir = Suite.TempFolder();
            string binFolder = Path.Combine(installDir, "bin");
            Directory.CreateDirectory(binFolder);
            // The engine's admin tool, played by a script: records its arguments, answers -w with license
            // data, exits with the code in the file "exitcode".
            string tool = Path.Combine(binFolder, "clilcadm.exe");
            // The script writes each argument on its own line to args.txt next to itself. When the
            // first argument is -w it writes LICENSE-DATA with CRLF into the file named by the
            // second. It exits with the number in exitcode.
            File.WriteAllText(tool, "#!/bin/sh\nd=$(dirname \"$0\")\nprintf '%s\\n' \"$@\" > \"$d/args.txt\"\n" +
                "[ \"$1\" = -w ] && printf 'LICENSE-DATA\\r\\n' > \"$2\"\nexit $(cat \"$d/exitcode\")\n");
            Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
            string exitCode = Path.Combine(binFolder, "exitcode");
            string args = Path.Combine(binFolder, "args.txt");

            // Uses the 32-bit view of the local-machine hive, where the install key is written and
            // later deleted.
            RegistryKey machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            string sharedBefore = Environment.GetEnvironmentVariable("TSPATH_SHARED");
            try
            {
                using (RegistryKey key = machine.CreateSubKey(WorkgroupInstallInfo))
                {
                    // InstallDir is given a trailing "/"; the tool is looked for in its bin
                    // folder, where the script was written.
                    key.SetValue("InstallDir", installDir + "/");
                }
                Environment.SetEnvironmentVariable("TSPATH_SHARED", Path.Combine(Suite.Root, "bin"));

                File.WriteAllText(exitCode, "0");
                // Exit code 0 gives true, and the tool received "-a" followed by the key.
                Assert.True(PervasiveLicense.ApplyKeyUsingTool("KEY-1"));
                Assert.Equal(new[] { "-a", "KEY-1" }, File.ReadAllLines(args));
                // A non-zero exit code, 3 here, gives false.
                File.WriteAllText(exitCode, "3");
                Assert.False(PervasiveLicense.ApplyKeyUsingTool("KEY-1"));

                File.WriteAllText(exitCode, "0");
                Assert.True(PervasiveLicense.ApplyKey("PKY-KEY"));
                // ApplyKey hands the tool a key file as its second argument; the file is gone
                // after the call.
                string keyFile = File.ReadAllLines(args)[1];
                Assert.False(File.Exists(keyFile));
                Assert.False(PervasiveLicense.ApplyKey("unavailable"));

                // The CRLF the script wrote is not part of the returned data.
                Assert.Equal("LICENSE-DATA", PervasiveLicense.GetPervasiveLicenseData());
                Assert.Equal("-w", File.ReadAllLines(args)[0]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TSPATH_SHARED", sharedBefore);
                // With false, deleting a key that is already missing does not throw.
                machine.DeleteSubKeyTree(WorkgroupInstallInfo, false);
            }
        }

        /// <summary>
        /// Makes a 1024-bit RSA key pair and a certificate whose issuer equals its subject, signed
        /// with its own private key. The certificate is valid from a day before now to a day after.
        /// The keys are returned so the caller can sign with them.
        /// </summary>
        private static X509Certificate2 SelfSignedCertificate(string name, out AsymmetricCipherKeyPair keys)
        {
            RsaKeyPairGenerator keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            keys = keyGenerator.GenerateKeyPair();
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.One);
            generator.SetIssuerDN(new X509Name(name));
            generator.SetSubjectDN(new X509Name(name));
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(1));
            generator.SetPublicKey(keys.Public);
            return new X509Certificate2(generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private)).GetEncoded());
        }

        /// <summary>
        /// Builds an entitlement for serial SN-1 with activation code CODE-1 and signs the whole
        /// document. The certificate is put in KeyInfo, and the Signature element is appended to
        /// the root.
        /// </summary>
        private static string SignedEntitlements(X509Certificate2 certificate, AsymmetricCipherKeyPair keys)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<Entitlement><CustomerIdentifier>C-1</CustomerIdentifier><Software><SoftwareSerialNumber>SN-1</SoftwareSerialNumber>" +
                "<Property><Name>sage.activationcode</Name><Value>CODE-1</Value></Property></Software></Entitlement>");
            SignedXml signedXml = new SignedXml(document);
            signedXml.SigningKey = DotNetUtilities.ToRSA((RsaPrivateCrtKeyParameters)keys.Private);
            Reference reference = new Reference("");
            // The enveloped transform leaves the Signature element out of the digest, so appending
            // it does not break the signature.
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            signedXml.KeyInfo = new KeyInfo();
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            return document.OuterXml;
        }
    }

    public class PervasiveLicenseServiceTests
    {
        [Fact]
        public void ChecksTheEngineLicenseUsageLogsItAndStopsCleanly()
        {
            // 2 of 5 in use is reported as sufficient.
            string log = RunOneCheck("2", "5", "Sufficient licenses.");

            Assert.Contains("2 of 5 licenses in use (peak 2). Sufficient licenses.", log);
            Assert.Contains("Service stopped.", log);
        }

        [Fact]
        public void WithEveryLicenseInUseAppliesNoKeyThatTheKeyGeneratorDidNotMake()
        {
            // 5 of 5 in use needs one more license; no key is generated, so the log must not
            // mention one being applied.
            string log = RunOneCheck("5", "5", "No license key was generated");

            Assert.Contains("5 of 5 licenses in use (peak 5). Insufficient licenses, 1 more needed.", log);
            Assert.Contains("No license key was generated: status 7004", log);
            Assert.DoesNotContain("applied", log);
        }

        /// <summary>
        /// Starts the service under mono-service with the engine's license usage given, waits for the
        /// check's log entry, stops the service and returns its whole log.
        /// </summary>
        private static string RunOneCheck(string licensesInUse, string maxLicenses, string awaited)
        {
            string folder = Suite.TempFolder();
            string logFolder = Path.Combine(folder, "eventlog");
            // The lock file in the temporary folder keeps each run's mono-service instance
            // separate.
            ProcessStartInfo info = new ProcessStartInfo("mono-service",
                "--debug -l:\"" + Path.Combine(folder, "service.lock") + "\" \"" + Suite.Bin("Sage.ELNETIA.PervasiveLicenseService.exe") + "\"");
            info.UseShellExecute = false;
            // The local event-log type makes the service's log entries go to files under
            // logFolder, which ReadLog reads.
            info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + logFolder;
            info.EnvironmentVariables["ENGINE_LICENSES_IN_USE"] = licensesInUse;
            info.EnvironmentVariables["ENGINE_MAX_LICENSES"] = maxLicenses;
            using (Process service = Process.Start(info))
            {
                // Polls every 200 ms for up to 30 s. If the entry never appears the loop simply
                // ends, and the caller's Contains assertions fail instead.
                DateTime deadline = DateTime.Now.AddSeconds(30);
                while (!ReadLog(logFolder).Contains(awaited) && DateTime.Now < deadline)
                {
                    Thread.Sleep(200);
                }
                // SIGTERM asks mono-service to stop the service, which then logs "Service
                // stopped." and must exit with code 0.
                Process.Start("kill", "-TERM " + service.Id).WaitForExit();
                Assert.True(service.WaitForExit(30000));
                Assert.Equal(0, service.ExitCode);
            }
            // The log is read again after exit, so it includes the stop entry.
            return ReadLog(logFolder);
        }

        private static string ReadLog(string logFolder)
        {
            StringBuilder log = new StringBuilder();
            if (Directory.Exists(logFolder))
            {
                foreach (string file in Directory.GetFiles(logFolder, "*.log", SearchOption.AllDirectories))
                {
                    // NUL characters in the files are removed so plain text searches match; the
                    // files are joined with newlines.
                    log.Append(File.ReadAllText(file).Replace("\0", string.Empty)).Append('\n');
                }
            }
            return log.ToString();
        }
    }
}
