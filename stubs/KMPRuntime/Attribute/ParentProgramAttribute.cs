// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// [ParentProgram(a, b)] marks the field of a procedure or task that holds the object which started it.
namespace KMPRuntime.Attribute
{
	/// <summary>
	/// Marks the parent field of a procedure, task or table view. The converter writes (true, true)
	/// on the untyped parent of a procedure started through the repository, (false, true) on the
	/// typed parent of a task of the same procedure and (false, false) on the parent task of a
	/// table view.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property)]
	public class ParentProgramAttribute : System.Attribute
	{
		public ParentProgramAttribute()
		{
		}

		/// <remarks>
		/// The converter names the two flags differently from file to file; a constructor holds one
		/// pair of names: (input, output) is the pair part 007's procedures name, the other named
		/// forms take the constructor below.
		/// </remarks>
		public ParentProgramAttribute(bool input, bool output)
		{
			FromRepository = input;
			IsTask = output;
		}

		/// <summary>
		/// The named forms that some procedures write ([ParentProgram(subRun: true, subInit: true)],
		/// [ParentProgram(nullChecking: false)], [ParentProgramAttribute(propagateEnabled: false,
		/// propagateVisible: true)], [ParentProgram(isReference: false, isField: true)],
		/// [ParentProgram(allowTableLinks: false, allowIntegrityChecks: true)],
		/// [ParentProgram(autoReload: false, autoKeysPut: true)], [ParentProgram(OwnerOfProgram: false, IconisedWindow: true)], [ParentProgram(isConstructor: false)], ...); they mark the parent field the same way.
		/// </summary>
		public ParentProgramAttribute(bool nullChecking = false, bool subRun = false, bool subInit = false,
			bool isSetSoft = false, bool isGetSoft = false, bool external = false, bool report = false,
			bool parentIsForm = false, bool parentInLauncher = false, bool propagateEnabled = false,
			bool propagateVisible = false, bool nullstate = false, bool parentonly = false, bool isReference = false,
			bool isField = false, bool isName = false, bool isMembers = false, bool isParameter = false,
			bool managedFlow = false, bool passParams = false, bool allowTableLinks = false,
			bool allowIntegrityChecks = false, bool autoReload = false, bool autoKeysPut = false,
			bool OwnerOfProgram = false, bool IconisedWindow = false, bool isConstructor = false)
		{
		}

		/// <summary>The parent is any caller that asked the repository for the procedure.</summary>
		public bool FromRepository { get; }

		/// <summary>The parent is a task (procedure or form), not a table view's owner.</summary>
		public bool IsTask { get; }

		/// <summary>Set by name on a search form's parent ([ParentProgram(AddFields = false, AddRecords = true)]).</summary>
		public bool AddFields { get; set; }

		public bool AddRecords { get; set; }

		/// <summary>Set by name on a write task's parent ([ParentProgram(generateRowCode=false, generateWaitCode=true)]).</summary>
		public bool generateRowCode { get; set; }

		public bool generateWaitCode { get; set; }

		/// <summary>Set by name on a build task's parent ([ParentProgram(inner = false, fullscreen = true)]).</summary>
		public bool inner { get; set; }

		public bool fullscreen { get; set; }
	}
}
