/*
 * NUnit tests that call EntityService.Execute and ExecuteAndReturn with an empty command, a
 * malformed command, an unknown group, an unknown agent and a valid command. Before each test,
 * SetUp writes an XML file that lists TestAgentFactory with its assembly and type, and TearDown
 * deletes it. The commands have the form "factory name:agent id". TestAgentFactory answers
 * "HelloWorld" with a composite of two agents: DummyAgent puts two values in the working set, and
 * OutputParamsAgent names those two values as outputs.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using NUnit.Framework;
using Sage.AOF;

namespace Sage.Business.AOF.Tests
{
	[TestFixture]
	public class Test_EntityService
	{
		private string _configFilePath = null;

		public Test_EntityService()
		{
		}

		[SetUp]
		public void SetUpTests()
		{
			string appDataFolder = string.Format("{0}\\Sage\\Business\\Entity Service", 
				Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
			_configFilePath = Path.Combine(appDataFolder, "TestEntityService.xml");        
			if ( !Directory.Exists(appDataFolder) )
			{
				Directory.CreateDirectory(appDataFolder);
			}
			// A null encoding makes XmlTextWriter write UTF-8, and each SetUp overwrites any file
			// left at this path.
			XmlTextWriter writer = new XmlTextWriter(_configFilePath, null); 
			writer.WriteStartElement("AgentFactories");
			writer.WriteStartElement("AgentFactory");
			writer.WriteAttributeString("Name", new string("TestAgentFactory".ToCharArray()));
			writer.WriteAttributeString("Assembly", new string("Sage.Business.AOF.dll".ToCharArray()));
			writer.WriteAttributeString("Type", new string("Sage.Business.AOF.Tests.TestAgentFactory".ToCharArray()));
			writer.WriteAttributeString("Codebase", new string("[tspath://shared]".ToCharArray()));
			writer.WriteEndElement();
			writer.WriteEndElement();
			writer.Close();
		}

		[TearDown]
		public void TearDownTests()
		{
			if ( File.Exists(_configFilePath) ) 
				File.Delete(_configFilePath);
		}

		[Test]
		public void Test_EntityService_NoCommand()
		{
			EntityService service = new EntityService(null);

			try 
			{
				service.Execute(string.Empty);
				// Assert.Fail raises AssertionException, which the catch below rethrows so the
				// failure is reported. Any other exception from Execute counts as a pass.
				Assert.Fail("Execute without a command should have thrown an exception");
			}
			catch (AssertionException e) 
				{throw e;}
			catch {}
		}

		[Test]
		public void Test_EntityService_MisformattedCommand()
		{
			EntityService service = new EntityService(null);

			try 
			{
				service.Execute("Hello World");
				Assert.Fail("Execute with a mis-formatted command should have thrown an exception");
			}
			catch (AssertionException e) 
			{throw e;}
			catch {}
		}

		[Test]
		public void Test_EntityService_InvalidCommandGroup()
		{
			EntityService service = new EntityService(null);

			try 
			{
				service.Execute("Some Bogus Command Group:Hello World");
				Assert.Fail("Execute without a valid command group should have thrown an exception");
			}
			catch (AssertionException e) 
			{throw e;}
			catch {}
		}

		[Test]
		public void Test_EntityService_InvalidCommand()
		{
			EntityService service = new EntityService(null);

			try 
			{
				service.Execute("TestAgentFactory:SomeBogusCommand");
				Assert.Fail("Execute without a valid command should have thrown an exception");
			}
			catch (AssertionException e) 
			{throw e;}
			catch {}
		}

		[Test]
		public void Test_EntityService_ValidCommandAndDatabaseParameters()
		{
			EntityService service = new EntityService(null);
			// Passes only if Execute throws nothing.
			service.Execute("TestAgentFactory:HelloWorld");
		}

		[Test]
		public void Test_EntityService_ReturnParams()
		{
			EntityService service = new EntityService(null);
			Hashtable returnValues = null;

			returnValues = service.ExecuteAndReturn("TestAgentFactory:HelloWorld", new string[]{"a bogus parameter"});
			// A requested name that no agent produces is not in the returned table.
			Assert.IsFalse(returnValues.Contains("a bogus parameter"));

			returnValues = service.ExecuteAndReturn("TestAgentFactory:HelloWorld", new string[]{"HelloWorld"});
			Assert.IsTrue(returnValues.Contains("HelloWorld"));
			Assert.AreEqual("Hello World", (string) returnValues["HelloWorld"]);
			Assert.IsFalse(returnValues.Contains("SomeOtherValue"));
		}

		[Test]
		public void Test_EntityService_UnnamedReturnParams()
		{
			EntityService service = new EntityService(null);
		
			// The assertions expect a null name list to return every value named in OutputParams,
			// here both HelloWorld and SomeOtherValue.
			Hashtable returnValues = service.ExecuteAndReturn("TestAgentFactory:HelloWorld", null);
			Assert.IsTrue(returnValues.Contains("HelloWorld"));
			Assert.IsTrue(returnValues.Contains("SomeOtherValue"));
		}
	}



	public class TestAgentFactory : IAgentFactory
	{
		public IAgent GetAgent(string agentId)
		{
			// Any other agent ID yields null, which the InvalidCommand test expects Execute to
			// turn into an exception.
			if ( agentId == "HelloWorld" )
			{
				CompositeAgent ca = new CompositeAgent();
				// DummyAgent is added before OutputParamsAgent.
				ca.AddAgent(new DummyAgent());

				OutputParamsAgent opa = new OutputParamsAgent();
				opa.OutputParams.Add("HelloWorld");
				opa.OutputParams.Add("SomeOtherValue");
                
				ca.AddAgent(opa);
				return ca;
			}
			else
				return null;
		}
	}

	public class DummyAgent : Agent
	{
		protected override void OnActivate()
		{			
			// These keys match the names added to OutputParams in TestAgentFactory, so
			// ExecuteAndReturn can report them.
			base.workingSet.AddValue("HelloWorld", "Hello World");
			base.workingSet.AddValue("SomeOtherValue", "blah");
		}
	}
}
