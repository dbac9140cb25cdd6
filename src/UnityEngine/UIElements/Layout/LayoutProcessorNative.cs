/*
 * Wraps a native IL2CPP LayoutProcessorNative object so managed code can create one and read or
 * write its m_State field in place. The static constructor resolves the native class, initializes
 * it and caches the field and method handles that every instance member relies on. The
 * parameterless constructor allocates a native object and then runs the native constructor on it,
 * while the pointer constructor wraps an object that already exists.
 */
namespace UnityEngine.UIElements.Layout;

public class LayoutProcessorNative : Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr_m_State;

	private static readonly nint NativeMethodInfoPtr_UnityEngine_UIElements_Layout_ILayoutProcessor_CalculateLayout_Private_Virtual_Final_New_Void_LayoutNode_Single_Single_LayoutDirection_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static LayoutProcessorNative()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutProcessorNative>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutProcessorNative");
		// Runs the native class initializer before the field and method handles below are looked
		// up.
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutProcessorNative>.NativeClassPtr);
		NativeFieldInfoPtr_m_State = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutProcessorNative>.NativeClassPtr, "m_State");
		// Method handles are resolved by metadata token rather than by name.
		NativeMethodInfoPtr_UnityEngine_UIElements_Layout_ILayoutProcessor_CalculateLayout_Private_Virtual_Final_New_Void_LayoutNode_Single_Single_LayoutDirection_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutProcessorNative>.NativeClassPtr, 100676097);
		NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutProcessorNative>.NativeClassPtr, 100676098);
	}

	/// <summary>
	///             <para>Initializes and returns an instance of LayoutProcessorNative.</para>
	///           </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(1)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1818980, RefRangeEnd = 1818981, XrefRangeStart = 1818975, XrefRangeEnd = 1818980, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe LayoutProcessorNative()
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutProcessorNative>.NativeClassPtr))
	{
		nint intPtr;
		// A null argument array is passed because the native constructor takes no parameters.
		nint* intPtr2 = null;
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
		// Turns any exception reported by the native constructor into a managed throw.
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public LayoutProcessorNative(nint pointer)
		: base(pointer)
	{
	}

	public unsafe LayoutState m_State
	{
		get
		{
			// Finds the field by adding its native offset to the object's address and reading a
			// LayoutState there.
			return *(LayoutState*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_State));
		}
		// Writes the value straight into the native object's memory at the same offset.
		set
		{
			*(LayoutState*)((long)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_State)) = value;
		}
	}
}
