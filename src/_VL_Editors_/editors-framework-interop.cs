/*
 * Supplies per-type arithmetic, comparison, parsing, default-value and vector-conversion
 * operations for float, int, bool, Vector2, Vector3 and several editor collection types. Each
 * method forwards to a static operation and copies the result to its out parameter. A field-less
 * struct implements these operations as interface methods, so generic code constrained on those
 * interfaces can take the struct as a type argument and call them with no shared state. A static
 * class offers some of the same calls as static methods, plus default factories for editor state
 * records; several of these factories are generic and pass a constraint-satisfying type argument
 * through. A sealed application class completes the file: its factories build an instance with a
 * fresh identity and then run an initialization step that returns that same instance.
 */
namespace _VL_Editors_
{
/// <summary>
/// The struct declares no fields, so any instance, default included, behaves the same. Its
/// interface list pairs each operation with the element type it handles, and overloads of one name
/// are told apart only by parameter types. Generic callers choose their operations through this
/// list: a constraint such as IAdaptiveCreateDefault&lt;Vector2&gt; is met only because that exact
/// interface appears here.
/// </summary>
public struct __AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMinus<float>
  , _CoreLibBasics_.System.Conversion.IAdaptiveTryParse<int>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>
  , _CoreLibBasics_.System.Conversion.IAdaptiveTryParse<float>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector2>>>
  , _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector2>
  , global::_VL_Editors_.Editors.IAdaptiveToXYZ<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_Editors_.Editors.PointEditorControlsData_R>
  , _CoreLibBasics_.Math.IAdaptiveLength<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Math.IAdaptiveNormalize<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Math.IAdaptiveLerp<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditableBezierKnot_R<global::Stride.Core.Mathematics.Vector2>>>
  , _CoreLibBasics_.Math.IAdaptiveOperatorEquals<global::Stride.Core.Mathematics.Vector2>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector3>>>
  , _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector3>
  , global::_CoreLibBasics_.Math.IAdaptiveOne<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveOperatorGreater<float>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<float>
  , _CoreLibBasics_.Math.IAdaptiveOperatorDivide<float>
  , _CoreLibBasics_.Math.IAdaptiveFloor_Float<float>
  , global::_VL_Editors_.Editors.IAdaptiveToXYZ<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveLength<float>
  , _CoreLibBasics_.Math.IAdaptiveLength<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveNormalize<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Math.IAdaptiveLerp<global::Stride.Core.Mathematics.Vector3>
  , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditableBezierKnot_R<global::Stride.Core.Mathematics.Vector3>>>
  , _CoreLibBasics_.Math.IAdaptiveOperatorEquals<global::Stride.Core.Mathematics.Vector3>
{

	// Overloads of CreateDefault differ only in the type of the out parameter, so the caller's
	// variable type selects the overload. This one takes its value from the 2D vector operations.
	public void CreateDefault /*() -> (Output)*/ (out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		var Output_Out_local = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
		// The result is built in a local and written to the out parameter only after the call
		// returns, so if the call throws, the caller's variable keeps its old value. Every method
		// in this file follows the same pattern.
		Output_Out = Output_Out_local;
	}
	public void CreateDefault /*() -> (Output)*/ (out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		var Output_Out_local = global::_CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
		Output_Out = Output_Out_local;
	}
	// Arguments pass through in order, so Input_In is the left operand and Input_2_In the right
	// operand of the Float32 comparison.
	public void OperatorLess /*(Input, Input 2) -> (Result)*/ (float Input_In, float Input_2_In, out bool Result_Out)
	{
		bool Result_Out_local;
		global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Input_In, Input_2_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
	// The value comes from the generic primitive CreateDefault_Generic instantiated for float, not
	// from a float-specific operation.
	public void CreateDefault /*() -> (Output)*/ (out float Output_Out)
	{
		float Output_Out_local;
		global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Operand order is kept, so Input_2_In is taken from Input_In and not the reverse.
	public void OperatorMinus /*(Input, Input 2) -> (Output)*/ (float Input_In, float Input_2_In, out float Output_Out)
	{
		float Output_Out_local;
		global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// This method declares its outputs as (Value, Success).
	public void TryParse /*(String) -> (Value, Success)*/ (string String_In, out int Value_Out, out bool Success_Out)
	{
		bool Success_Out_local;
		int Value_Out_local;
		// Integer32 TryParse takes its outputs in the order (Success, Value), the reverse of this
		// method's own parameters. The two named locals swap them back, so reordering these
		// arguments would send the flag into the value slot.
		global::_CoreLibBasics_.Primitive.Integer32._Operations_.TryParse(String_In, out Success_Out_local, out Value_Out_local);
		Value_Out = Value_Out_local;
		Success_Out = Success_Out_local;
	}
	public void CreateDefault /*() -> (Output)*/ (out int Output_Out)
	{
		int Output_Out_local;
		global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<int>(out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Works like the int overload: the outputs are declared as (Value, Success) and the Float32
	// parser fills them through locals.
	public void TryParse /*(String) -> (Value, Success)*/ (string String_In, out float Value_Out, out bool Success_Out)
	{
		bool Success_Out_local;
		float Value_Out_local;
		// Float32 TryParse also takes (Success, Value), so the local names, not their position,
		// decide which output each result reaches.
		global::_CoreLibBasics_.Primitive.Float32._Operations_.TryParse(String_In, out Success_Out_local, out Value_Out_local);
		Value_Out = Value_Out_local;
		Success_Out = Success_Out_local;
	}
	// Uses the same generic primitive default as the float and int overloads, here instantiated
	// for bool.
	public void CreateDefault /*() -> (Output)*/ (out bool Output_Out)
	{
		bool Output_Out_local;
		global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<bool>(out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// The default list of 2D editable points comes from the collections Spread CreateDefault,
	// instantiated for EditablePoint_R<Vector2>.
	public void CreateDefault /*() -> (Output)*/ (out global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector2>> Output_Out)
	{
		var Output_Out_local = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector2>>();
		Output_Out = Output_Out_local;
	}
	// Adds two Vector2 values through the 2D vector operations, with the operands kept in order.
	public void OperatorPlus /*(Input, Input 2) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector2 Output_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Operand order is kept: Input_2_In is taken from Input_In.
	public void OperatorMinus /*(Input, Input 2) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector2 Output_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Turns a Vector2 into a Vector3 through the 2D editor operations. Together with the Vector3
	// overload below, generic editor code can get a Vector3 from either vector type through the
	// single IAdaptiveToXYZ interface.
	public void ToXYZ /*(Vector) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Vector_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_VL_Editors_.Editors._2D._Operations_.ToXYZ(Vector_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Divides a Vector2 by a float scalar. This differs from an element-wise divide, which would
	// take two vectors.
	public void OperatorDivide_Scale /*(Input, Scalar) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector2 Output_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide_Scale(Input_In, Scalar_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// A non-generic default, delegated to the record type's own CreateDefault. The static lookup
	// class has an identical counterpart.
	public void CreateDefault /*() -> (Output)*/ (out global::_VL_Editors_.Editors.PointEditorControlsData_R Output_Out)
	{
		var Output_Out_local = global::_VL_Editors_.Editors.PointEditorControlsData_R.CreateDefault();
		Output_Out = Output_Out_local;
	}
	// One of three Length overloads, chosen by input type: Vector2, Vector3 or float. Each returns
	// a float.
	public void Length /*(Input) -> (Result)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, out float Result_Out)
	{
		float Result_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.Length(Input_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
	// The direction is computed by the 2D vector operations.
	public void Normalize /*(Input) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector2 Output_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.Normalize(Input_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// This is the vector-by-scalar multiply. The Vector3 overload of OperatorMultiply below takes
	// two vectors instead.
	public void OperatorMultiply_Scale /*(Input, Scalar) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector2 Output_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply_Scale(Input_In, Scalar_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Negates a single vector; it takes one input, unlike the two-input OperatorMinus.
	public void OperatorMinus_Negate /*(Input) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector2 Output_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus_Negate(Input_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// The three inputs reach the 2D Lerp in the same order: first vector, second vector, then
	// Scalar_In as the blend factor.
	public void Lerp /*(Input, Input 2, Scalar) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector2 Output_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.Lerp(Input_In, Input_2_In, Scalar_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// The default list of 2D Bezier knots, built like the editable-point list but for
	// EditableBezierKnot_R<Vector2>.
	public void CreateDefault /*() -> (Output)*/ (out global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditableBezierKnot_R<global::Stride.Core.Mathematics.Vector2>> Output_Out)
	{
		var Output_Out_local = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Editors_.Editors.EditableBezierKnot_R<global::Stride.Core.Mathematics.Vector2>>();
		Output_Out = Output_Out_local;
	}
	// Equality is decided by the 2D vector operations.
	public void OperatorEquals /*(Input, Input 2) -> (Result)*/ (global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out bool Result_Out)
	{
		bool Result_Out_local;
		global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorEquals(Input_In, Input_2_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
	// This is the 3D counterpart of the editable-point list default, for EditablePoint_R<Vector3>.
	public void CreateDefault /*() -> (Output)*/ (out global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector3>> Output_Out)
	{
		var Output_Out_local = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector3>>();
		Output_Out = Output_Out_local;
	}
	// Adds two Vector3 values through the 3D vector operations, with the operands kept in order.
	public void OperatorPlus /*(Input, Input 2) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorPlus(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Both operands here are Vector3, so this is a vector-by-vector multiply. Scaling by a float
	// goes through OperatorMultiply_Scale instead.
	public void OperatorMultiply /*(Input, Input 2) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Input_2_In is taken from Input_In, as in the other OperatorMinus overloads.
	public void OperatorMinus /*(Input, Input 2) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMinus(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Implements IAdaptiveOne<Vector3>, and its value comes from the 3D vector operations' One. No
	// other type in the list has a One implementation.
	public void One /*(1) -> (1)*/ (out global::Stride.Core.Mathematics.Vector3 One_Out)
	{
		global::Stride.Core.Mathematics.Vector3 One_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.One(out One_Out_local);
		One_Out = One_Out_local;
	}
	// Mirrors OperatorLess: Input_In is the left operand of the Float32 comparison.
	public void OperatorGreater /*(Input, Input 2) -> (Result)*/ (float Input_In, float Input_2_In, out bool Result_Out)
	{
		bool Result_Out_local;
		global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(Input_In, Input_2_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
	// Plain float product, forwarded to the Float32 operations.
	public void OperatorMultiply /*(Input, Input 2) -> (Output)*/ (float Input_In, float Input_2_In, out float Output_Out)
	{
		float Output_Out_local;
		global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Input_In is the dividend and Input_2_In the divisor; any handling of a zero divisor is left
	// to the Float32 operation.
	public void OperatorDivide /*(Input, Input 2) -> (Output)*/ (float Input_In, float Input_2_In, out float Output_Out)
	{
		float Output_Out_local;
		global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(Input_In, Input_2_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Rounding is done by the Float32 Floor_Float, and the result stays a float rather than
	// becoming an int.
	public void Floor_Float /*(Input) -> (Output)*/ (float Input_In, out float Output_Out)
	{
		float Output_Out_local;
		global::_CoreLibBasics_.Primitive.Float32._Operations_.Floor_Float(Input_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// ToXYZ for Vector3 still forwards to the 3D editor operations rather than returning the input
	// directly, so both ToXYZ overloads go through their editor operation.
	public void ToXYZ /*(Vector) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Vector_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_VL_Editors_.Editors._3D._Operations_.ToXYZ(Vector_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Divides a Vector3 by a float scalar; the 3D counterpart of the Vector2 overload.
	public void OperatorDivide_Scale /*(Input, Scalar) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorDivide_Scale(Input_In, Scalar_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Length of a single float, taken from the Float32 operations. It lets code written against
	// IAdaptiveLength<T> accept float as well as vectors.
	public void Length /*(Input) -> (Result)*/ (float Input_In, out float Result_Out)
	{
		float Result_Out_local;
		global::_CoreLibBasics_.Primitive.Float32._Operations_.Length(Input_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
	// Same interface as the float and Vector2 overloads; the result is computed by the 3D vector
	// operations.
	public void Length /*(Input) -> (Result)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, out float Result_Out)
	{
		float Result_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.Length(Input_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
	// The 3D counterpart of the Vector2 Normalize; the direction is computed by the 3D vector
	// operations.
	public void Normalize /*(Input) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.Normalize(Input_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Scales a Vector3 by a float. The argument order is vector first, then scalar.
	public void OperatorMultiply_Scale /*(Input, Scalar) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply_Scale(Input_In, Scalar_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// Negates a single Vector3; it takes one input, unlike the two-input OperatorMinus.
	public void OperatorMinus_Negate /*(Input) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMinus_Negate(Input_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// The three inputs reach the 3D Lerp in the same order as in the Vector2 overload.
	public void Lerp /*(Input, Input 2, Scalar) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.Lerp(Input_In, Input_2_In, Scalar_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	// The default list of 3D Bezier knots, for EditableBezierKnot_R<Vector3>.
	public void CreateDefault /*() -> (Output)*/ (out global::VL.Lib.Collections.Spread<global::_VL_Editors_.Editors.EditableBezierKnot_R<global::Stride.Core.Mathematics.Vector3>> Output_Out)
	{
		var Output_Out_local = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Editors_.Editors.EditableBezierKnot_R<global::Stride.Core.Mathematics.Vector3>>();
		Output_Out = Output_Out_local;
	}
	// Vector3 equality is decided by the 3D vector operations.
	public void OperatorEquals /*(Input, Input 2) -> (Result)*/ (global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out bool Result_Out)
	{
		bool Result_Out_local;
		global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorEquals(Input_In, Input_2_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
}
}
namespace _VL_Editors_
{
/// <summary>
/// Holds static forms of some operations plus default factories for the editor record types. The
/// generic factories take a struct type argument and pass it on to the record's own CreateDefault.
/// </summary>
public static class __AdaptiveNodeLookup__RMDMfKmnIrVPStLdWe8u30
{
	/// <summary>
	/// Static twin of the struct's Vector2 ToXYZ, so calls that have no struct instance reach the
	/// same 2D editor operation.
	/// </summary>
	public static void ToXYZ /*(Vector) -> (Output)*/ (global::Stride.Core.Mathematics.Vector2 Vector_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_VL_Editors_.Editors._2D._Operations_.ToXYZ(Vector_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Static twin of the struct's Vector3 ToXYZ.
	/// </summary>
	public static void ToXYZ /*(Vector) -> (Output)*/ (global::Stride.Core.Mathematics.Vector3 Vector_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
	{
		global::Stride.Core.Mathematics.Vector3 Output_Out_local;
		global::_VL_Editors_.Editors._3D._Operations_.ToXYZ(Vector_In, out Output_Out_local);
		Output_Out = Output_Out_local;
	}

	/// <summary>
	/// Compares two EditablePoint_R&lt;Vector2&gt; values using the EditablePoint operations. The
	/// struct has no counterpart for this, so point equality is reachable only here.
	/// </summary>
	public static void OperatorEquals /*(Input, Input 2) -> (Result)*/ (global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector2> Input_In, global::_VL_Editors_.Editors.EditablePoint_R<global::Stride.Core.Mathematics.Vector2> Input_2_In, out bool Result_Out)
	{
		bool Result_Out_local;
		global::_VL_Editors_.Editors.EditablePoint._Operations_.OperatorEquals(Input_In, Input_2_In, out Result_Out_local);
		Result_Out = Result_Out_local;
	}
	/// <summary>
	/// Worked case from the parameter notes: with T = Vector2 and AdM_143 = the struct, the
	/// constraint is met because the struct lists IAdaptiveCreateDefault&lt;Vector2&gt;.
	/// EditablePoint_R&lt;Vector2&gt;.CreateDefault then receives that type and can create the
	/// default value for T through it.
	/// </summary>
	public static void CreateDefault<T /* = Stride.Core.Mathematics.Vector2 */, AdM_143 /* = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 */>(out global::_VL_Editors_.Editors.EditablePoint_R<T> Output_Out)
		where AdM_143 : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
	{
		var Output_Out_local = global::_VL_Editors_.Editors.EditablePoint_R<T>.CreateDefault<AdM_143>();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Same pattern as the point factory, but for SerializablePoint_R&lt;T&gt;. The noted T =
	/// Vector3 is met by the struct's IAdaptiveCreateDefault&lt;Vector3&gt;.
	/// </summary>
	public static void CreateDefault<T /* = Stride.Core.Mathematics.Vector3 */, AdM_141 /* = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 */>(out global::_VL_Editors_.Editors.SerializablePoint_R<T> Output_Out)
		where AdM_141 : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
	{
		var Output_Out_local = global::_VL_Editors_.Editors.SerializablePoint_R<T>.CreateDefault<AdM_141>();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Non-generic, because BezierKnotManipulator3d_R takes no type parameters and needs no
	/// operation type.
	/// </summary>
	public static void CreateDefault(out global::_VL_Editors_.Editors._3D.BezierKnotManipulator3d_R Output_Out)
	{
		var Output_Out_local = global::_VL_Editors_.Editors._3D.BezierKnotManipulator3d_R.CreateDefault();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Non-generic default for the gizmo state record; it delegates to that record's own
	/// CreateDefault.
	/// </summary>
	public static void CreateDefault(out global::_VL_Editors_.Editors._3D.GizmoState_R Output_Out)
	{
		var Output_Out_local = global::_VL_Editors_.Editors._3D.GizmoState_R.CreateDefault();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Non-generic default for the gizmo model record; it delegates to that record's own
	/// CreateDefault.
	/// </summary>
	public static void CreateDefault(out global::_VL_Editors_.Editors._3D.GizmoModel_R Output_Out)
	{
		var Output_Out_local = global::_VL_Editors_.Editors._3D.GizmoModel_R.CreateDefault();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// AdM_151 must implement CreateDefault for all four of T, T2, T3 and T4, because the
	/// controls-state record may need a default for each of its parameter types. The type argument
	/// is passed on unchanged.
	/// </summary>
	public static void CreateDefault<T4 /* = VL.Skia.Color */, T3 /* = Stride.Core.Mathematics.Vector3 */, T2 /* = Stride.Core.Mathematics.Vector3 */, T /* = Stride.Core.Mathematics.Quaternion */, AdM_151 /* = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 */>(out global::_VL_Editors_.Editors._3D.GizmoControlsState_R<T4, T3, T2, T> Output_Out)
		where AdM_151 : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T3>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T4>
	{
		var Output_Out_local = global::_VL_Editors_.Editors._3D.GizmoControlsState_R<T4, T3, T2, T>.CreateDefault<AdM_151>();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Static copy of the struct's PointEditorControlsData_R default; both call the same record
	/// factory.
	/// </summary>
	public static void CreateDefault(out global::_VL_Editors_.Editors.PointEditorControlsData_R Output_Out)
	{
		var Output_Out_local = global::_VL_Editors_.Editors.PointEditorControlsData_R.CreateDefault();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Of the seven type parameters, six are named in the constraint; T7 is not, so AdM_150 needs
	/// CreateDefault only for T through T6. The operation type is passed on to PointEditorState_R
	/// unchanged.
	/// </summary>
	public static void CreateDefault<T7 /* = Stride.Core.Mathematics.Vector2 */, T6 /* = Stride.Core.Mathematics.Vector2 */, T5 /* = VL.Skia.Color */, T4 /* = VL.Skia.Color */, T3 /* = Stride.Core.Mathematics.Vector3 */, T2 /* = Stride.Core.Mathematics.Vector3 */, T /* = Stride.Core.Mathematics.Vector2 */, AdM_150 /* = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 */>(out global::_VL_Editors_.Editors.PointEditorState_R<T7, T6, T5, T4, T3, T2, T> Output_Out)
		where AdM_150 : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T3>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T6>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T5>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T4>
	{
		var Output_Out_local = global::_VL_Editors_.Editors.PointEditorState_R<T7, T6, T5, T4, T3, T2, T>.CreateDefault<AdM_150>();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Of the nine type parameters, T through T8 appear in the constraint and T9 does not, so
	/// AdM_145 must implement CreateDefault for those eight types.
	/// </summary>
	public static void CreateDefault<T9 /* = VL.Skia.Color */, T /* = Stride.Core.Mathematics.Vector2 */, T2 /* = Stride.Core.Mathematics.Vector2 */, T3 /* = VL.Skia.Color */, T4 /* = VL.Skia.Color */, T5 /* = VL.Skia.Color */, T6 /* = VL.Skia.Color */, T7 /* = VL.Skia.Color */, T8 /* = VL.Skia.Color */, AdM_145 /* = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 */>(out global::_VL_Editors_.Editors.BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> Output_Out)
		where AdM_145 : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T3>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T6>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T8>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T5>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T7>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T4>
	{
		var Output_Out_local = global::_VL_Editors_.Editors.BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8>.CreateDefault<AdM_145>();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// With the noted T = Vector2, the struct meets the constraint through its
	/// IAdaptiveCreateDefault&lt;Vector2&gt;, as in the editable-point factory.
	/// </summary>
	public static void CreateDefault<T /* = Stride.Core.Mathematics.Vector2 */, AdM_148 /* = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 */>(out global::_VL_Editors_.Editors.EditableBezierKnot_R<T> Output_Out)
		where AdM_148 : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
	{
		var Output_Out_local = global::_VL_Editors_.Editors.EditableBezierKnot_R<T>.CreateDefault<AdM_148>();
		Output_Out = Output_Out_local;
	}
	/// <summary>
	/// Same single-constraint pattern as the knot factory, here building
	/// BezierEditorControlsData_R&lt;T&gt;.
	/// </summary>
	public static void CreateDefault<T /* = Stride.Core.Mathematics.Vector2 */, AdM_147 /* = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30 */>(out global::_VL_Editors_.Editors.BezierEditorControlsData_R<T> Output_Out)
		where AdM_147 : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
	{
		var Output_Out_local = global::_VL_Editors_.Editors.BezierEditorControlsData_R<T>.CreateDefault<AdM_147>();
		Output_Out = Output_Out_local;
	}

}
}
namespace _VL_Editors_.__auto
{
/// <summary>
/// The attributes attach a display name, a category and element identifiers to the type as
/// metadata. The class itself declares no fields, so all instance state lives in the PatchedObject
/// base.
/// </summary>
[global::VL.Core.CompilerServices.NameAttribute(@"VL.EditorsApplication")]
[global::VL.Core.CompilerServices.CategoryAttribute(@"Editors")]
[global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 161251u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "HzSL7sYbUW9MJQ7oFUii7l", Name = "VL.EditorsApplication")]
[global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Code)]
[global::System.Serializable()]
public sealed class VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l : global::VL.Core.PatchedObject, global::System.IDisposable
{
	
	/// <summary>
	/// Construction takes two steps: the constructor stores the context and a fresh identity from
	/// NewIdentity(), and then __Create__ runs. Because __Create__ returns this, the caller gets
	/// the same object the constructor made.
	/// </summary>
	[global::VL.Core.CompilerServices.CreateNewAttribute()]
	[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SgYCJFecNKFOjzG3otf6dP", Name = "Create")]
	[return: global::VL.Core.CompilerServices.PinAttribute(Name = "Output", PinVisibility = global::VL.Model.PinVisibility.Visible, Group = global::VL.Model.PinGroupKind.None, Position = 0)]
	[global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Code)]
	public static VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l Create([global::VL.Core.CompilerServices.PinAttribute(Name = "Node Context", PinVisibility = global::VL.Model.PinVisibility.Hidden, Group = global::VL.Model.PinGroupKind.None, Position = 0)] global::VL.Core.NodeContext Node_Context)
	{
		var instance = new global::_VL_Editors_.__auto.VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l(Node_Context, NewIdentity());
		return instance.@__Create__(Node_Context);
	}
	
	/// <summary>
	/// Unlike Create, this takes no context and uses NodeContext.Default, then finishes through
	/// __CreateDefault__ instead of __Create__.
	/// </summary>
	[global::VL.Core.CompilerServices.CreateDefaultAttribute()]
	[global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
	[return: global::VL.Core.CompilerServices.PinAttribute(Name = "Output", PinVisibility = global::VL.Model.PinVisibility.Visible, Group = global::VL.Model.PinGroupKind.None, Position = 0)]
	[global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Code)]
	public static VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l CreateDefault()
	{
		var instance = new global::_VL_Editors_.__auto.VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l(global::VL.Core.NodeContext.Default, NewIdentity());
		return instance.@__CreateDefault__();
	}
	
	/// <summary>
	/// Returns the same instance, so one object can be updated repeatedly and passed along by
	/// whatever calls this.
	/// </summary>
	[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NbEh3H8SL8GLQYiv53ZSKh", Name = "Update")]
	[return: global::VL.Core.CompilerServices.PinAttribute(Name = "Output", PinVisibility = global::VL.Model.PinVisibility.Visible, Group = global::VL.Model.PinGroupKind.None, Position = 0)]
	[global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Code)]
	public VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l Update()
	{
		var @this = this.@__GetContext__();
		return this;
	}
	
	/// <summary>
	/// Called only from Create on a newly built instance.
	/// </summary>
	[return: global::VL.Core.CompilerServices.PinAttribute(Name = "Output", PinVisibility = global::VL.Model.PinVisibility.Visible, Group = global::VL.Model.PinGroupKind.None, Position = 0)]
	[global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Code)]
	public VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l @__Create__([global::VL.Core.CompilerServices.PinAttribute(Name = "Node Context", PinVisibility = global::VL.Model.PinVisibility.Hidden, Group = global::VL.Model.PinGroupKind.None, Position = 0)] global::VL.Core.NodeContext Node_Context)
	{
		// Throws InsufficientExecutionStackException when little stack is left. Deeply nested
		// creation therefore fails with a catchable exception instead of a stack overflow that
		// ends the process.
		global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
		return this;
	}
	
	/// <summary>
	/// The default path skips the execution-stack check that __Create__ performs and returns the
	/// instance unchanged.
	/// </summary>
	[return: global::VL.Core.CompilerServices.PinAttribute(Name = "Output", PinVisibility = global::VL.Model.PinVisibility.Visible, Group = global::VL.Model.PinGroupKind.None, Position = 0)]
	[global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Code)]
	public VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l @__CreateDefault__()
	{
		var Node_Context = global::VL.Core.NodeContext.Default;
		return this;
	}
	
	/// <summary>
	/// The public Dispose reads the context and releases nothing of its own. The IDisposable
	/// implementation below wraps it.
	/// </summary>
	public void Dispose()
	{
		var @this = this.@__GetContext__();
	}
	
	void global::System.IDisposable.Dispose()
	{
		// The using block disposes the MakeCurrentIfNone subscription after Dispose returns, and
		// also if it throws, so the registry setup lasts only for that call.
		using (var @__subscription__ = this.@__GetServiceRegistry__().MakeCurrentIfNone())
		{
			Dispose();
		}
	}
	
	/// <summary>
	/// A parameterless constructor that relies on PatchedObject's own parameterless constructor for
	/// base state.
	/// </summary>
	public VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l()
	{
	}
	
	/// <summary>
	/// Create and CreateDefault use this constructor, passing the node context and a fresh identity
	/// to the base.
	/// </summary>
	public VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
	{
	}
	
	/// <summary>
	/// Copies through the base copy constructor; the class has no fields of its own to copy.
	/// </summary>
	public VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l(VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l other) : base(other)
	{
	}
	
	/// <summary>
	/// The values dictionary is ignored: with no fields to assign, a "with" always yields the
	/// current instance through __WITH__.
	/// </summary>
	protected sealed override global::VL.Core.IVLObject @__With__(global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Object> values)
	{
		return @__WITH__();
	}
	
	/// <summary>
	/// Returns this rather than a copy, so every __With__ call hands back the original object.
	/// </summary>
	internal VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l @__WITH__()
	{
		return this;
	}
	
}
}
