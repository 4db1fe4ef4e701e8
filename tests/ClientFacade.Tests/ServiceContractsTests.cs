/*
 * Loads each service contract through WCF's description API and checks that every method of the
 * interface became an operation.
 */
using System;
using System.Linq;
using System.ServiceModel.Description;
using Xunit;

namespace BackupServices.ClientFacade.Tests
{
    public sealed class ServiceContractsTests
    {
        [Theory]
        [InlineData(typeof(IBackupPresentation))]
        [InlineData(typeof(IBackupObjectSender))]
        [InlineData(typeof(IBackupObjectDeleter))]
        public void ContractLoadsWithAllItsOperations(Type contractType)
        {
            var contract = ContractDescription.GetContract(contractType);

            // Interface method names are compared with operation names, so a method missing its
            // operation attribute makes the lists differ.
            Assert.Equal(
                contractType.GetMethods().Select(method => method.Name).OrderBy(name => name),
                contract.Operations.Select(operation => operation.Name).OrderBy(name => name));
        }
    }
}
