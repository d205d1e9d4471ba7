using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents an Exception Protocol
    /// </summary>
	public class ExceptionProtocol : EntityVersionInstanceStateObject
	{   
	}
}
