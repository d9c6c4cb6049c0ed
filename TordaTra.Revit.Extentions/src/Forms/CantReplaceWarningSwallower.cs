/*
 * Rolls back a Revit transaction if any failure message has had three or more resolution attempts
 * (after an error dialog) or is the CannotMakeTypeCB failure; otherwise processing continues.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TordaTra.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
	public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
	{
		var failureMessages = failuresAccessor.GetFailureMessages();
		foreach (var failureMessageAccessor in failureMessages)
		{
			if (failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count >= 3)
			{
				TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
				return FailureProcessingResult.ProceedWithRollBack;
			}

			// Rolls back without a dialog.
			if (failureMessageAccessor.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
				return FailureProcessingResult.ProceedWithRollBack;
		}

		// Reached only when no message matched, including when there are no messages.
		return FailureProcessingResult.Continue;
	}
}
