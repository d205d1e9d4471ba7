/*
 * Declares request and result objects for sampling plan and recipe management operations, result
 * objects for production order operations, an exception type and a plain exception-detail holder.
 * Each input class carries the request fields plus a Sync method that constructs a new service
 * client, passes the input itself to the matching client operation and returns that operation's
 * output object directly. Output classes only hold results and have no behaviour. Every property
 * is an auto-property declared with new and without validation, so unset references stay null and
 * unset booleans stay false until the caller assigns them.
 */
using System;
using System.Collections.Generic;
using Torvonix.Navigo;
using Torvonix.Navigo.BusinessObjects;

using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Configuration;

namespace Torvonix.Navigo.Common
{
	/// <summary>
	/// Plain data holder for exception details; it declares no base class, so it is not an
	/// Exception and cannot be thrown. InnerException points to another instance of the same class,
	/// so details nest as a chain that ends at the first instance whose InnerException is null.
	/// </summary>
	public class InnerTorvonixNavigoException
	{
		public Torvonix.Navigo.Common.InnerTorvonixNavigoException InnerException { get; set; }
		/// <summary>
		/// Message, Source and StackTrace are kept as plain strings, so the stack trace is held as
		/// text rather than as frame objects.
		/// </summary>
		public string Message { get; set; }
		public string Source { get; set; }
		public string StackTrace { get; set; }
	}
}

namespace Torvonix.Navigo.Common
{
	/// <summary>
	/// Adds no members to TorvonixBaseException; its use is as a distinct type, so a catch on
	/// TorvonixNavigoBaseException handles only this type and its subclasses, while a catch on
	/// TorvonixBaseException handles it as well.
	/// </summary>
	public class TorvonixNavigoBaseException : Torvonix.Foundation.Common.TorvonixBaseException
	{
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects
{
	/// <summary>
	/// Result of a full sampling plan update: the plan as returned and its attachments, given as an
	/// EntityDocumentationCollection rather than the file name pairs the input sends.
	/// </summary>
	public class FullUpdateSamplingPlanOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPlan SamplingPlan { get; set; }
		public new Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects
{
	/// <summary>
	/// Carries only a SamplingPlan; there is no separate context-information field, so whatever is
	/// loaded is returned through this plan object.
	/// </summary>
	public class LoadSamplingPlanContextInformationOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPlan SamplingPlan { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects
{
	/// <summary>
	/// Returns the instance collection together with a SamplingPlan, so the caller does not need to
	/// keep the input plan to pair it with the result.
	/// </summary>
	public class LoadSamplingPlanInstancesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPlanInstanceCollection SamplingPlanInstanceCollection { get; set; }
		public new Torvonix.Navigo.BusinessObjects.SamplingPlan SamplingPlan { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects
{
	/// <summary>
	/// Returns a StepCollection as its only field; the plan sent in the input is not echoed back.
	/// </summary>
	public class GetSamplingPlanStepsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.StepCollection StepCollection { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects
{
	/// <summary>
	/// Only the Material comes back; the pattern and mode sent in the input are not returned.
	/// </summary>
	public class ApplySamplingPatternOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects
{
	/// <summary>
	/// Request for a one-call update of a sampling plan. Relations, context information and
	/// instances each have separate add, remove and update collections, attributes have an
	/// add-or-update collection plus a name list for removal, and attachments have add and remove
	/// fields; any of these left unset stays null, and the Sync call sends the object as it stands.
	/// </summary>
	public class FullUpdateSamplingPlanInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPlan SamplingPlan { get; set; }
		public new Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToAdd { get; set; }
		public new Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToRemove { get; set; }
		public new Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToUpdate { get; set; }
		public new Torvonix.Foundation.BusinessObjects.AttributeCollection AttributesToAddOrUpdate { get; set; }
		/// <summary>
		/// Removal needs only attribute names, while additions and updates on the line above travel
		/// as full Attribute objects in one combined collection.
		/// </summary>
		public new System.Collections.ObjectModel.Collection<string> AttributeNamesToRemove { get; set; }
		public new Torvonix.Navigo.BusinessObjects.SamplingPlanContextInformationCollection ContextInformationToAdd { get; set; }
		public new Torvonix.Navigo.BusinessObjects.SamplingPlanContextInformationCollection ContextInformationToRemove { get; set; }
		public new Torvonix.Navigo.BusinessObjects.SamplingPlanContextInformationCollection ContextInformationToUpdate { get; set; }
		public new Torvonix.Navigo.BusinessObjects.SamplingPlanInstanceCollection SamplingPlanInstancesToAdd { get; set; }
		public new Torvonix.Navigo.BusinessObjects.SamplingPlanInstanceCollection SamplingPlanInstancesToRemove { get; set; }
		public new Torvonix.Navigo.BusinessObjects.SamplingPlanInstanceCollection SamplingPlanInstancesToUpdate { get; set; }
		/// <summary>
		/// Attachments to add are EntityDocumentationFullFileNamePair entries in a plain List,
		/// whereas AttachmentsToRemove is an EntityDocumentationCollection of documentation
		/// entries, so the two sides use different types.
		/// </summary>
		public new  List<Torvonix.Foundation.BusinessObjects.EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
		public new Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection AttachmentsToRemove { get; set; }
		#endregion

		/// <summary>
		/// Constructs a new SamplingManagementClient on each call and hands this object to
		/// FullUpdateSamplingPlan, returning its output unchanged; no client is kept or reused
		/// between calls, and any exception raised by the client is not caught here, so it reaches
		/// the caller.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.FullUpdateSamplingPlanOutput FullUpdateSamplingPlanSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.SamplingManagementClient().FullUpdateSamplingPlan(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects
{
	/// <summary>
	/// Only SamplingPlan is sent, and the result comes back as another SamplingPlan in the output.
	/// </summary>
	public class LoadSamplingPlanContextInformationInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPlan SamplingPlan { get; set; }
		#endregion

		/// <summary>
		/// Same pattern as FullUpdateSamplingPlanSync: a fresh client per call, this object as the
		/// request, and no error handling.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanContextInformationOutput LoadSamplingPlanContextInformationSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.SamplingManagementClient().LoadSamplingPlanContextInformation(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects
{
	public class LoadSamplingPlanInstancesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPlan SamplingPlan { get; set; }
		#endregion

		/// <summary>
		/// Calls LoadSamplingPlanInstances on a new client with this object; the output pairs the
		/// instances with a plan.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanInstancesOutput LoadSamplingPlanInstancesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.SamplingManagementClient().LoadSamplingPlanInstances(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects
{
	public class GetSamplingPlanStepsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPlan SamplingPlan { get; set; }
		#endregion

		/// <summary>
		/// Only the plan is sent; the result arrives as the StepCollection of
		/// GetSamplingPlanStepsOutput.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.GetSamplingPlanStepsOutput GetSamplingPlanStepsSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.SamplingManagementClient().GetSamplingPlanSteps(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects
{
	/// <summary>
	/// Sends three values together: the SamplingPattern, the Material and an
	/// ApplySamplingPatternMode value in Mode; the output returns only the Material.
	/// </summary>
	public class ApplySamplingPatternInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.SamplingPattern SamplingPattern { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
		public new Torvonix.Navigo.BusinessObjects.ApplySamplingPatternMode Mode { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.ApplySamplingPatternOutput ApplySamplingPatternSync()
		{
			// New client per call; the output's Material is whatever ApplySamplingPattern returns.
			return new Torvonix.Proxy.LightweightBusinessObjects.SamplingManagementClient().ApplySamplingPattern(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	/// <summary>
	/// Mirrors FullUpdateSamplingPlanOutput for recipes: the Recipe after the update and its
	/// attachments as documentation entries.
	/// </summary>
	public class FullUpdateRecipeOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		public new Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	/// <summary>
	/// Returns the Recipe as the only field, so any loaded sub-recipes come back through that
	/// object.
	/// </summary>
	public class LoadRecipeSubRecipesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	/// <summary>
	/// Returns a RecipeCollection of the same type as the input's Recipes.
	/// </summary>
	public class EnableOrDisableRecipesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.RecipeCollection Recipes { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	/// <summary>
	/// Like the sub-recipe load, the result is the Recipe itself.
	/// </summary>
	public class LoadRecipeContextsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	/// <summary>
	/// The add, remove, update and load override outputs that follow each return only a Recipe, so
	/// that recipe is the single result of those calls.
	/// </summary>
	public class AddRecipeParameterOverridesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class RemoveRecipeParameterOverridesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class UpdateRecipeParameterOverridesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class LoadRecipeParameterOverridesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class ResolveRecipeParameterOverridesForMaterialOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// Maps each Parameter to a value typed as object, so callers must cast each value; lookups
		/// use the default equality of Parameter, so a key used with TryGetValue must compare equal
		/// to the instance stored here.
		/// </summary>
		public new System.Collections.Generic.Dictionary<Torvonix.Navigo.BusinessObjects.Parameter, object> ParameterOverrides { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class GetRecipesDetailsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// Returns a RecipeCollection, the same type as the Recipes field of
		/// GetRecipesDetailsInput.
		/// </summary>
		public new Torvonix.Navigo.BusinessObjects.RecipeCollection Recipes { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class LoadRecipeInstanceSubRecipeInstancesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// Carries the RecipeInstance as the only field.
		/// </summary>
		public new Torvonix.Navigo.BusinessObjects.RecipeInstance RecipeInstance { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class GetRecipesAtEquipmentOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// The only field is a RecipeAtEquipmentCollection.
		/// </summary>
		public new Torvonix.Navigo.BusinessObjects.RecipeAtEquipmentCollection RecipesAtEquipment { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class DownloadRecipeFromEquipmentOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// The recipe body as a raw byte array; this output carries no name, encoding or format
		/// alongside it, so the caller must know how to read the bytes.
		/// </summary>
		public new byte[] EquipmentRecipeBody { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class PreviewRecipeInstanceOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// The preview comes back as a RecipeInstance, the same type the input sends.
		/// </summary>
		public new Torvonix.Navigo.BusinessObjects.RecipeInstance RecipeInstance { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects
{
	public class CompareRecipesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// Three separate DiffComputationResult values, one each for parameters, checksum and body,
		/// so each aspect's differences are read from its own field.
		/// </summary>
		public new Torvonix.Foundation.DiffComputationTool.DiffComputationResult RecipeParametersCompareResult { get; set; }
		public new Torvonix.Foundation.DiffComputationTool.DiffComputationResult RecipeChecksumCompareResult { get; set; }
		public new Torvonix.Foundation.DiffComputationTool.DiffComputationResult RecipeBodyCompareResult { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	/// <summary>
	/// Unlike the sampling plan update, which spreads its changes over many collections, the recipe
	/// changes are bundled in one FullUpdateRecipeParameters object, with attachments kept as
	/// separate fields.
	/// </summary>
	public class FullUpdateRecipeInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		public new Torvonix.Navigo.BusinessObjects.FullUpdateRecipeParameters FullUpdateRecipeParameters { get; set; }
		public new  List<Torvonix.Foundation.BusinessObjects.EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
		public new Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection AttachmentsToRemove { get; set; }
		#endregion

		/// <summary>
		/// Builds a new RecipeManagementClient and passes this object to FullUpdateRecipe;
		/// exceptions from the client are not caught.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.FullUpdateRecipeOutput FullUpdateRecipeSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().FullUpdateRecipe(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class LoadRecipeSubRecipesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		#endregion

		/// <summary>
		/// Same single-call pattern; only the Recipe is sent.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.LoadRecipeSubRecipesOutput LoadRecipeSubRecipesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().LoadRecipeSubRecipes(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class EnableOrDisableRecipesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// Only a RecipeCollection is sent; this input has no separate field saying whether to
		/// enable or disable.
		/// </summary>
		public new Torvonix.Navigo.BusinessObjects.RecipeCollection Recipes { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.EnableOrDisableRecipesOutput EnableOrDisableRecipesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().EnableOrDisableRecipes(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class LoadRecipeContextsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		/// <summary>
		/// If not assigned, Filters is sent as null; the same holds for the Filters on
		/// LoadRecipeParameterOverridesInput.
		/// </summary>
		public new Torvonix.Foundation.BusinessObjects.QueryObject.FilterCollection Filters { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.LoadRecipeContextsOutput LoadRecipeContextsSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().LoadRecipeContexts(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class AddRecipeParameterOverridesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		/// <summary>
		/// Overrides to add travel as an NgpDataSet, not a typed collection, as do the remove and
		/// update sets in the next two inputs.
		/// </summary>
		public new Torvonix.Foundation.BusinessObjects.NgpDataSet ParameterOverridesToAdd { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.AddRecipeParameterOverridesOutput AddRecipeParameterOverridesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().AddRecipeParameterOverrides(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class RemoveRecipeParameterOverridesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		public new Torvonix.Foundation.BusinessObjects.NgpDataSet ParameterOverridesToRemove { get; set; }
		#endregion

		/// <summary>
		/// New client per call, this object as the request.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.RemoveRecipeParameterOverridesOutput RemoveRecipeParameterOverridesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().RemoveRecipeParameterOverrides(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class UpdateRecipeParameterOverridesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		public new Torvonix.Foundation.BusinessObjects.NgpDataSet ParameterOverridesToUpdate { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.UpdateRecipeParameterOverridesOutput UpdateRecipeParameterOverridesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().UpdateRecipeParameterOverrides(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class LoadRecipeParameterOverridesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		public new Torvonix.Foundation.BusinessObjects.QueryObject.FilterCollection Filters { get; set; }
		#endregion

		/// <summary>
		/// Sends the Recipe and its Filters through a new client; the overrides come back only
		/// inside the returned Recipe.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.LoadRecipeParameterOverridesOutput LoadRecipeParameterOverridesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().LoadRecipeParameterOverrides(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	/// <summary>
	/// Sends a Recipe, a Material and a Resource together; the result is a map from Parameter to
	/// value rather than a Recipe.
	/// </summary>
	public class ResolveRecipeParameterOverridesForMaterialInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Recipe Recipe { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
		public new Torvonix.Navigo.BusinessObjects.Resource Resource { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.ResolveRecipeParameterOverridesForMaterialOutput ResolveRecipeParameterOverridesForMaterialSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().ResolveRecipeParameterOverridesForMaterial(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class GetRecipesDetailsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.RecipeCollection Recipes { get; set; }
		/// <summary>
		/// A bool, so when not assigned it is sent as false.
		/// </summary>
		public new System.Boolean IncludeBodyWhenFormatIsBinary { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.GetRecipesDetailsOutput GetRecipesDetailsSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().GetRecipesDetails(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class LoadRecipeInstanceSubRecipeInstancesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.RecipeInstance RecipeInstance { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.LoadRecipeInstanceSubRecipeInstancesOutput LoadRecipeInstanceSubRecipeInstancesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().LoadRecipeInstanceSubRecipeInstances(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class GetRecipesAtEquipmentInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Resource Resource { get; set; }
		/// <summary>
		/// Filter here is a plain string, unlike the FilterCollection used by the recipe context
		/// and override loads.
		/// </summary>
		public new System.String Filter { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.GetRecipesAtEquipmentOutput GetRecipesAtEquipmentSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().GetRecipesAtEquipment(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class DownloadRecipeFromEquipmentInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.Resource Resource { get; set; }
		/// <summary>
		/// The recipe on the equipment is named by this string; its body returns as bytes in the
		/// output.
		/// </summary>
		public new System.String EquipmentRecipeName { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.DownloadRecipeFromEquipmentOutput DownloadRecipeFromEquipmentSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().DownloadRecipeFromEquipment(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class PreviewRecipeInstanceInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.RecipeInstance RecipeInstance { get; set; }
		/// <summary>
		/// Values keyed by Parameter and typed as object, the same type as the
		/// ResolveRecipeParameterOverridesForMaterial result, so that map can be assigned here
		/// directly.
		/// </summary>
		public new System.Collections.Generic.Dictionary<Torvonix.Navigo.BusinessObjects.Parameter, object> RecipeParameterValues { get; set; }
		#endregion

		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.PreviewRecipeInstanceOutput PreviewRecipeInstanceSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().PreviewRecipeInstance(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects
{
	public class CompareRecipesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		/// <summary>
		/// Source and target share the CompareRecipesParameters type; the three flags below are
		/// bools, so any flag not assigned is sent as false.
		/// </summary>
		public new Torvonix.Navigo.BusinessObjects.CompareRecipesParameters SourceRecipeParameters { get; set; }
		public new Torvonix.Navigo.BusinessObjects.CompareRecipesParameters TargetRecipeParameters { get; set; }
		public new System.Boolean IsToCompareSideBySideDifferences { get; set; }
		public new System.Boolean IsToIgnoreWhitespace { get; set; }
		public new System.Boolean IsToIgnoreCase { get; set; }
		#endregion

		/// <summary>
		/// New client per call; the three comparison results arrive together in one
		/// CompareRecipesOutput.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects.CompareRecipesOutput CompareRecipesSync()
		{
			return new Torvonix.Proxy.LightweightBusinessObjects.RecipeManagementClient().CompareRecipes(this);
		}
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
	/// <summary>
	/// This and every output that follows returns a ProductionOrderCollection in ProductionOrders
	/// and nothing else.
	/// </summary>
	public class RestrictOrUnrestrictProductionOrdersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.ProductionOrderCollection ProductionOrders { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
	public class ReleaseProductionOrdersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.ProductionOrderCollection ProductionOrders { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
	public class UnreleaseProductionOrdersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.ProductionOrderCollection ProductionOrders { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
	public class CancelProductionOrdersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.ProductionOrderCollection ProductionOrders { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
	public class ReopenProductionOrdersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.ProductionOrderCollection ProductionOrders { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
	public class CloseProductionOrdersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.ProductionOrderCollection ProductionOrders { get; set; }
		#endregion
	}
}

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
	/// <summary>
	/// Only ProductionOrders is returned, so any loaded materials come back inside those orders.
	/// </summary>
	public class LoadMaterialsForProductionOrdersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
	{
		#region TorvonixSnippet_295a78b7_c9d0_4b1d_b7fa_edc6336f231a_ClassProperties
		public new Torvonix.Navigo.BusinessObjects.ProductionOrderCollection ProductionOrders { get; set; }
		#endregion
	}
}
