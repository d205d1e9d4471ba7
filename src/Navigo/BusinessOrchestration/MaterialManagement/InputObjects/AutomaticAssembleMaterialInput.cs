/*
 * Carries the arguments for an automatic assemble call, a flag and a list of
 * TransactionInformation, each kept in the InputObject keyed store under a key equal to its
 * property name. When a key is absent the defaults are false and a new empty list that is not
 * stored.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    public partial class AutomaticAssembleMaterialInput : InputObject
    {

        public Boolean ReturnAssembleFalseTransactions
        {
            get
            {
                if (this.ContainsKey("ReturnAssembleFalseTransactions"))
                {
                    return (Boolean)this["ReturnAssembleFalseTransactions"];
                }
                else
                {
                    return default(Boolean);
                }
            }
            set
            {
                this["ReturnAssembleFalseTransactions"] = value;
            }
        }

        public List<TransactionInformation> Transactions
        {
            get
            {
                if (this.ContainsKey("Transactions"))
                {
                    return (List<TransactionInformation>)this["Transactions"];
                }
                else
                {
                    // The empty list is created anew on each read and never stored, so items added
                    // to it are dropped; assign the list instead.
                    return new List<TransactionInformation>();
                }
            }
            set
            {
                this["Transactions"] = value;
            }
        }
    }
}
