/*
 * Adapts VL's generic math operations to concrete float, int and Stride Vector2 routines, supplies
 * default camera control and state records, and defines two patch classes. The adaptive struct
 * forwards each operation to a type-specific core routine; its Min, Max, AvoidNaN and IsNaN calls
 * pass the struct itself back as the implementation type. The 3D camera class owns a controls node
 * and a camera node that are created together. On each Update it feeds default control, mouse and
 * keyboard inputs through the controls node's Join, hands the result to the camera node and
 * outputs the camera state. In an immutable context Update returns a changed copy instead of
 * reassigning its fields.
 */
namespace _VL_Cameras_
{
    using System;
    using System.IO;
    using System.Numerics;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using System.ComponentModel;
    using VL.Lib.Collections;
    using VL.Core.Import;
    using VL.Core;
    using VL.Core.CompilerServices;
    using System.Runtime.CompilerServices;
    
    #pragma warning disable 219, 162
    
    
    /// <summary>
    /// Stateless struct that implements each adaptive operator interface listed here, so generic
    /// code constrained on those interfaces can call its members. Each method calls one core
    /// routine into a local and copies that local to its own out parameter, adding no logic of its
    /// own.
    /// </summary>
    public struct __AdaptiveImplementations__USVpn2wMsrSLK5oj1XAsi5 : _CoreLibBasics_.Math.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<int>, _CoreLibBasics_.Math.IAdaptiveMin<float>, _CoreLibBasics_.Math.IAdaptiveMax<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.IAdaptiveAvoidNaN<float>, _CoreLibBasics_.Math.IAdaptiveIsNaN<float>, _CoreLibBasics_.Math.IAdaptiveNE<float>, _CoreLibBasics_.Math.IAdaptiveLerp<float>, _CoreLibBasics_.Math.IAdaptiveAvoidNaN<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveLerp<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveNE<Stride.Core.Mathematics.Vector2>
    {
        /// <summary>
        /// Result_Out is the Float32 core routine's greater-than result for the two inputs, in the
        /// order given.
        /// </summary>
        public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
        {
            bool result15;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(Input_In, Input_2_In, out result15);
            Result_Out = result15;
        }
        
        public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            bool result16;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Input_In, Input_2_In, out result16);
            Result_Out = result16;
        }
        
        /// <summary>
        /// The Vector2 default comes from the 2D library's own CreateDefault, not from the generic
        /// CreateDefault_Generic that the int and float overloads use.
        /// </summary>
        public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 result39 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Output_Out = result39;
        }
        
        /// <summary>
        /// Subtracts the second vector from the first through the 2D core routine, keeping the
        /// operand order of the inputs.
        /// </summary>
        public void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 result40;
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(Input_In, Input_2_In, out result40);
            Output_Out = result40;
        }
        
        /// <summary>
        /// The int default comes from the generic CreateDefault_Generic instantiated for int; the
        /// float overload below works the same way.
        /// </summary>
        public void CreateDefault(out int Output_Out)
        {
            int result41;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<int>(out result41);
            Output_Out = result41;
        }
        
        /// <summary>
        /// Integer subtraction forwards to the Integer32 core routine with the operands in the
        /// given order.
        /// </summary>
        public void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
        {
            int result42;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus(Input_In, Input_2_In, out result42);
            Output_Out = result42;
        }
        
        /// <summary>
        /// Min passes this struct as the implementation type argument, so the generic range routine
        /// can reach float operations such as the comparison overloads above through the same
        /// struct.
        /// </summary>
        public void Min(float Input_In, float Input_2_In, out float Output_Out)
        {
            float result75;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<float, __AdaptiveImplementations__USVpn2wMsrSLK5oj1XAsi5>(Input_In, Input_2_In, out result75);
            Output_Out = result75;
        }
        
        /// <summary>
        /// Same pattern as Min: the generic Max routine receives this struct as its implementation
        /// type.
        /// </summary>
        public void Max(float Input_In, float Input_2_In, out float Output_Out)
        {
            float result79;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<float, __AdaptiveImplementations__USVpn2wMsrSLK5oj1XAsi5>(Input_In, Input_2_In, out result79);
            Output_Out = result79;
        }
        
        public void CreateDefault(out float Output_Out)
        {
            float result83;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out result83);
            Output_Out = result83;
        }
        
        /// <summary>
        /// Float AvoidNaN delegates to a generic routine parameterized by this struct, which can
        /// reach the IsNaN overload below; the Vector2 overload calls the 2D-specific routine
        /// directly.
        /// </summary>
        public void AvoidNaN(float Input_In, float Default_In, out float Output_Out)
        {
            float result85;
            _CoreLibBasics_.Math.Generic._Operations_.AvoidNaN<float, __AdaptiveImplementations__USVpn2wMsrSLK5oj1XAsi5>(Input_In, Default_In, out result85);
            Output_Out = result85;
        }
        
        public void IsNaN(float Input_In, out bool Result_Out)
        {
            bool result86;
            _CoreLibBasics_.Math.Generic._Operations_.IsNaN<float, __AdaptiveImplementations__USVpn2wMsrSLK5oj1XAsi5>(Input_In, out result86);
            Result_Out = result86;
        }
        
        public void NE(float Input_In, float Input_2_In, out bool Result_Out)
        {
            bool result87;
            _CoreLibBasics_.Primitive.Float32._Operations_.NE(Input_In, Input_2_In, out result87);
            Result_Out = result87;
        }
        
        /// <summary>
        /// Lerp forwards both endpoints and Scalar_In unchanged to the Float32 core routine.
        /// </summary>
        public void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out)
        {
            float result89;
            _CoreLibBasics_.Primitive.Float32._Operations_.Lerp(Input_In, Input_2_In, Scalar_In, out result89);
            Output_Out = result89;
        }
        
        /// <summary>
        /// The Vector2 NaN check uses the 2D core routine rather than the generic path that the
        /// float overload takes.
        /// </summary>
        public void AvoidNaN(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Default_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 result96;
            _CoreLibBasics_._2D.Vector2._Operations_.AvoidNaN(Input_In, Default_In, out result96);
            Output_Out = result96;
        }
        
        /// <summary>
        /// Vector2 interpolation forwards both vectors and the float scalar to the 2D core routine.
        /// </summary>
        public void Lerp(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 result99;
            _CoreLibBasics_._2D.Vector2._Operations_.Lerp(Input_In, Input_2_In, Scalar_In, out result99);
            Output_Out = result99;
        }
        
        /// <summary>
        /// Vector2 inequality comes from the 2D core routine, and its boolean is returned
        /// unchanged.
        /// </summary>
        public void NE(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out bool Result_Out)
        {
            bool result100;
            _CoreLibBasics_._2D.Vector2._Operations_.NE(Input_In, Input_2_In, out result100);
            Result_Out = result100;
        }
    }
    
    /// <summary>
    /// Static lookup that resolves default values for the camera record types; each method returns
    /// that record type's own CreateDefault result through an out parameter.
    /// </summary>
    public static class __AdaptiveNodeLookup__USVpn2wMsrSLK5oj1XAsi5
    {
        /// <summary>
        /// The 2D and 3D controls and states each have their own overload, told apart only by the
        /// out parameter's type, so the caller picks one by the variable it passes.
        /// </summary>
        public static void CreateDefault(out Editors._2D.CameraControls_R Output_Out)
        {
            Editors._2D.CameraControls_R result45 = Editors._2D.CameraControls_R.CreateDefault();
            Output_Out = result45;
        }
        
        public static void CreateDefault(out Editors._3D.CameraControls_R Output_Out)
        {
            Editors._3D.CameraControls_R result43 = Editors._3D.CameraControls_R.CreateDefault();
            Output_Out = result43;
        }
        
        public static void CreateDefault(out Editors._2D.CameraState_R Output_Out)
        {
            Editors._2D.CameraState_R result46 = Editors._2D.CameraState_R.CreateDefault();
            Output_Out = result46;
        }
        
        public static void CreateDefault(out Editors._3D.CameraState_R Output_Out)
        {
            Editors._3D.CameraState_R result44 = Editors._3D.CameraState_R.CreateDefault();
            Output_Out = result44;
        }
    }
}
namespace _VL_Cameras_.__auto
{
    using System;
    using System.IO;
    using System.Numerics;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using VL.Lib.Collections;
    using VL.Core.Import;
    using VL.Core;
    using VL.Core.CompilerServices;
    using System.Runtime.CompilerServices;
    using RuntimeHelpers = System.Runtime.CompilerServices.RuntimeHelpers;
    
    #pragma warning disable 219, 162, 9113
    
    
    /// <summary>
    /// Patch class with no fields or inputs: creation only checks stack depth, Update only reads
    /// the node context and returns the same instance, and Dispose releases nothing.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 145459u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "KufR6HoJJ0tMFJWFmyb2N5", Name = "VL.CamerasApplication")]
    [VL.Core.CompilerServices.NameAttribute("VL.CamerasApplication")]
    [VL.Core.CompilerServices.CategoryAttribute("Editors")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Create builds the instance with the given context and a fresh identity from
        /// PatchedObject.NewIdentity, then runs __Create__ on it; CreateDefault below does the same
        /// with NodeContext.Default.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Td1gfjtib0fOMvms9gTPsH", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public static VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 Create([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, default, 0)] VL.Core.NodeContext Node_Context)
        {
            var instance = new VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public static VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 CreateDefault()
        {
            var instance = new VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Update changes no state and always returns this instance.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "MP03gMqhJnVOrMX6XZ3OpN", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 Update()
        {
            __GetContext__();
            return this;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, default, 0)] VL.Core.NodeContext Node_Context)
        {
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when too
            // little stack remains, so deeply nested creation fails early instead of overflowing
            // the stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 __CreateDefault__()
        {
            var Node_Context = VL.Core.NodeContext.Default;
            return this;
        }
        
        public void Dispose()
        {
            var ctx = __GetContext__();
        }
        
        /// <summary>
        /// The explicit interface implementation makes this object's service registry current while
        /// Dispose runs, but only when no registry is current; the using declaration ends that
        /// subscription when the method returns.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using var subscription = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }
        
        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5()
        {
        }
        
        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        /// <summary>
        /// The copy constructor has no fields of this class to carry over, so only the base part is
        /// passed on.
        /// </summary>
        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5(VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 other) : 
                base(other)
        {
        }
        
        /// <summary>
        /// The values dictionary is not consulted because there are no fields to replace; the call
        /// returns this instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 __WITH__()
        {
            return this;
        }
    }
}
namespace _VL_Cameras_.Editors._3D
{
    using System;
    using System.IO;
    using Stride.Core.Mathematics;
    using System.Collections.Generic;
    using System.Linq;
    using VL.Lib.Collections;
    using VL.Core.Import;
    using VL.Core;
    using VL.Core.CompilerServices;
    using System.Runtime.CompilerServices;
    using RuntimeHelpers = System.Runtime.CompilerServices.RuntimeHelpers;
    using System.Buffers;
    using VL.Lib.IO;
    using _CoreLibBasics_.IO.Mouse;
    using _CoreLibBasics_.IO.Keyboard;
    using Camera_HKLB3PgmAVIMC1vhgpaagj = global::_VL_Cameras_.Editors._3D.WASDCamera_P;
    
    #pragma warning disable 219, 162, 9113
    
    
    /// <summary>
    /// 3D camera node built from two child nodes. The controls node takes control, mouse and
    /// keyboard inputs and yields camera controls. The camera node takes those controls plus the
    /// initial view values and yields a 3D camera state. Both children are set by __Create__ or
    /// __CreateDefault__, which must run before Update.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 144113u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "E9tsLZ1ZljYQQZibZCjHcV", Name = "Camera (Softimage)")]
    [VL.Core.CompilerServices.NameAttribute("Camera (Softimage)")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Controls child node; Update replaces it with the object its own Join returns, and
        /// Dispose releases it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 144140u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "RRbGKiMp4HITTd5G724sPl", Name = "SoftimageCameraControls", IsManaged = true, IsAutoGenerated = true)]
        public SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W __p_RRfIMfWc7HLQOx8N824uNz;
        
        /// <summary>
        /// Camera child node; Update replaces it with the object its own Update returns, and
        /// Dispose releases it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 144128u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "V0Tt8qywcfvOt3TcFusVs4", Name = "Camera", IsManaged = true, IsAutoGenerated = true)]
        public Camera_HKLB3PgmAVIMC1vhgpaagj __p_V0Vz3rloeorNm7XgZwfPn9;
        
        /// <summary>
        /// Create gives both child nodes sub-contexts of Node_Context, whereas CreateDefault gives
        /// them default contexts.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "KTudUSEWESFMyHIZAdzfcp", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public static Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV Create([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, default, 0)] VL.Core.NodeContext Node_Context)
        {
            var instance = new Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public static Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV CreateDefault()
        {
            var instance = new Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Serialized pin defaults are 1 for Initial Yaw, 0.01 for Near Plane and 100 for Far
        /// Plane; all initial view values and both planes pass unchanged to the camera node.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "BDxh8rRXkRlPn0Y0eBbIUO", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV Update([VL.Core.CompilerServices.PinAttribute("Initial Interest", default(VL.Model.PinVisibility), false, default, 0)] Vector3 Initial_Interest_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)] [VL.Core.CompilerServices.PinAttribute("Initial Yaw", default(VL.Model.PinVisibility), false, default, 0)] float Initial_Yaw_In, [VL.Core.CompilerServices.PinAttribute("Initial Pitch", default(VL.Model.PinVisibility), false, default, 0)] float Initial_Pitch_In, [VL.Core.CompilerServices.PinAttribute("Initial Distance", default(VL.Model.PinVisibility), false, default, 0)] float Initial_Distance_In, [VL.Core.CompilerServices.PinAttribute("Initial FOV", default(VL.Model.PinVisibility), false, default, 0)] float Initial_FOV_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("0.01", false)] [VL.Core.CompilerServices.PinAttribute("Near Plane", default(VL.Model.PinVisibility), false, default, 0)] float Near_Plane_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("100", false)] [VL.Core.CompilerServices.PinAttribute("Far Plane", default(VL.Model.PinVisibility), false, default, 0)] float Far_Plane_In, [VL.Core.CompilerServices.PinAttribute("CameraState3d", default(VL.Model.PinVisibility), false, default, 0)] out Editors._3D.CameraState_R CameraState3d_Out, [VL.Core.CompilerServices.PinAttribute("Idle", default(VL.Model.PinVisibility), false, default, 0)] out object Idle_Out)
        {
            __GetContext__();
            // Control, mouse and keyboard inputs are rebuilt from defaults on every call rather
            // than read from pins, and Enable stays true, so the controls node always runs enabled
            // with default devices.
            var CameraControls_All = Editors._3D.CameraControls_R.CreateDefault();
            var Mouse_Device = _CoreLibBasics_.IO.Mouse.MouseDevice._Operations_.CreateDefault();
            var Keyboard_Device = _CoreLibBasics_.IO.Keyboard.KeyboardDevice._Operations_.CreateDefault();
            var Enable = true;
            // Join has to run before the camera update because the camera consumes
            // Camera_ControlsOut; result237 is the controls node to keep afterwards.
            var result237 = __p_RRfIMfWc7HLQOx8N824uNz.Join(CameraControls_All, Mouse_Device, Keyboard_Device, Enable, out var Camera_ControlsOut);
            // Pick and Idle are fixed to false here, and the Idle output pin is always set to
            // null.
            var Pick = false;
            var Idle = false;
            // result238 is the camera node to keep, and its CameraState3d output becomes this
            // node's output.
            var result238 = __p_V0Vz3rloeorNm7XgZwfPn9.Update(Initial_Interest_In, Initial_Yaw_In, Initial_Pitch_In, Initial_Distance_In, Initial_FOV_In, Near_Plane_In, Far_Plane_In, Camera_ControlsOut, Pick, Idle, out var CameraState3d_OutOut);
            CameraState3d_Out = CameraState3d_OutOut;
            Idle_Out = null;
            var ClassOutput = this;
            // An immutable context gets a new copy only when object.Equals reports that either
            // child returned a different object; otherwise the same instance comes back. For
            // example, if only the camera node returns a new object, the copy holds the old
            // controls node and the new camera node. A mutable context overwrites both fields in
            // place.
            if (this.__GetContext__().IsImmutable)
            {
                var __CR_Out__ = (!object.Equals(result237, __p_RRfIMfWc7HLQOx8N824uNz) || !object.Equals(result238, __p_V0Vz3rloeorNm7XgZwfPn9) ? new Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV(this)
                 {
                    __p_RRfIMfWc7HLQOx8N824uNz = result237,
                    __p_V0Vz3rloeorNm7XgZwfPn9 = result238
                } : ClassOutput);
                ClassOutput = __CR_Out__;
            }
            else
            {
                __p_RRfIMfWc7HLQOx8N824uNz = result237;
                __p_V0Vz3rloeorNm7XgZwfPn9 = result238;
            }
            return ClassOutput;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, default, 0)] VL.Core.NodeContext Node_Context)
        {
            // Guards against stack exhaustion before the child nodes, which may build their own
            // children, are created.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            // The camera node is created before the controls node. Each one gets a sub-context
            // keyed by this document's id plus the persistent id and tracing id from its own
            // field's attribute, for example 144128 for the camera and 144140 for the controls.
            var cameraNode = Camera_HKLB3PgmAVIMC1vhgpaagj.Create(nodeContext.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "V0Tt8qywcfvOt3TcFusVs4", 144128u));
            var controlsNode = SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W.Create(nodeContext.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "RRbGKiMp4HITTd5G724sPl", 144140u));
            var ClassOutput = this;
            // Both fields are assigned only after both children exist, and the method returns this
            // instance.
            __p_V0Vz3rloeorNm7XgZwfPn9 = cameraNode;
            __p_RRfIMfWc7HLQOx8N824uNz = controlsNode;
            return ClassOutput;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default, 0)]
        public Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV __CreateDefault__()
        {
            var Node_Context = VL.Core.NodeContext.Default;
            var ClassOutput = this;
            // The default path creates both children through their CreateDefault methods without
            // sub-contexts, controls first and then the camera.
            __p_RRfIMfWc7HLQOx8N824uNz = SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W.CreateDefault();
            __p_V0Vz3rloeorNm7XgZwfPn9 = Camera_HKLB3PgmAVIMC1vhgpaagj.CreateDefault();
            return ClassOutput;
        }
        
        /// <summary>
        /// After an empty try block, the finally block calls ShieldedDisposeForManagedFields on the
        /// controls node and then on the camera node.
        /// </summary>
        public void Dispose()
        {
            var ctx = __GetContext__();
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_RRfIMfWc7HLQOx8N824uNz);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_V0Vz3rloeorNm7XgZwfPn9);
            }
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this object's service registry current for the disposal only when none is
            // current, and ends that subscription once Dispose returns.
            using var subscription = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }
        
        /// <summary>
        /// Static text stored on the patch element with tracing id 144127.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 144127u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "KIun6koWmegLoz5ftBhVC1", Name = "__slot_KIun6koWmegLoz5ftBhVC1")]
        public static string __slot_KIun6koWmegLoz5ftBhVC1 = @"connect mouse and keyboard below";
        
        public Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV()
        {
        }
        
        /// <summary>
        /// Context-and-identity constructor used by Create and CreateDefault; it leaves both child
        /// fields unset until __Create__ or __CreateDefault__ runs.
        /// </summary>
        public Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        /// <summary>
        /// The copy constructor takes both child fields from the source; Update and __WITH__ then
        /// overwrite them in the object initializer.
        /// </summary>
        public Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV(Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV other) : 
                base(other)
        {
            __p_RRfIMfWc7HLQOx8N824uNz = other.__p_RRfIMfWc7HLQOx8N824uNz;
            __p_V0Vz3rloeorNm7XgZwfPn9 = other.__p_V0Vz3rloeorNm7XgZwfPn9;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each child is looked up in the values dictionary under a key built from its
            // element's persistent id, with the current field passed by ref; the results go to
            // __WITH__.
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W>(values, "__p_RRbGKiMp4HITTd5G724sPl", ref __p_RRfIMfWc7HLQOx8N824uNz), 
                VL.AppServices.CompilationHelper.GetValueOrExisting<Camera_HKLB3PgmAVIMC1vhgpaagj>(values, "__p_V0Tt8qywcfvOt3TcFusVs4", ref __p_V0Vz3rloeorNm7XgZwfPn9));
        }
        
        /// <summary>
        /// Applies the same copy-on-change rule as Update: an immutable context gets a new instance
        /// only when a passed child differs from the current one, and a mutable context reassigns
        /// the fields on this object.
        /// </summary>
        internal Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV __WITH__(SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W __p_RRfIMfWc7HLQOx8N824uNz, Camera_HKLB3PgmAVIMC1vhgpaagj __p_V0Vz3rloeorNm7XgZwfPn9)
        {
            var ClassOutput = this;
            if (this.__GetContext__().IsImmutable)
            {
                var __CR_Out__ = (!object.Equals(__p_RRfIMfWc7HLQOx8N824uNz, this.__p_RRfIMfWc7HLQOx8N824uNz) || !object.Equals(__p_V0Vz3rloeorNm7XgZwfPn9, this.__p_V0Vz3rloeorNm7XgZwfPn9) ? new Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV(this)
                 {
                    __p_RRfIMfWc7HLQOx8N824uNz = __p_RRfIMfWc7HLQOx8N824uNz,
                    __p_V0Vz3rloeorNm7XgZwfPn9 = __p_V0Vz3rloeorNm7XgZwfPn9
                } : ClassOutput);
                ClassOutput = __CR_Out__;
            }
            else
            {
                this.__p_RRfIMfWc7HLQOx8N824uNz = __p_RRfIMfWc7HLQOx8N824uNz;
                this.__p_V0Vz3rloeorNm7XgZwfPn9 = __p_V0Vz3rloeorNm7XgZwfPn9;
            }
            return ClassOutput;
        }
    }
}
