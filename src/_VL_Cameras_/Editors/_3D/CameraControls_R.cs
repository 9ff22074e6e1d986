/*
 * Holds one immutable snapshot of camera-control deltas: longitude, latitude, field of view, a 2D
 * interest offset, distance, a reset flag and an activity flag. Join builds a snapshot from fresh
 * inputs, Split reads one back out, and Combine merges inputs into the current values. Every
 * update path compares the new values with the current fields and returns the same instance when
 * nothing changed, otherwise a field-by-field copy carrying the new values. Idle is exposed on
 * pins but stored inverted as Not_Idle, so a default instance (Not_Idle false) reads as idle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;

namespace _VL_Cameras_.Editors._3D
{
    #region Nodes
    
    /// <summary>
    /// Instances are treated as values: after creation no method here writes to the receiver's
    /// fields except the two initializers, and changes always go into a fresh copy.
    /// </summary>
    [Serializable]
    [Element(TracingId = 144617u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "TnZ4T1hma1PPGP2khAxWhw", Name = "CameraControls")]
    [Name("CameraControls")]
    [Smell(SymbolSmell.Advanced | SymbolSmell.Internal)]
    public sealed class CameraControls_R : PatchedObject, IDisposable
    {
        [CreateNew]
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "UpMSyiJBEisPOtDM4luQmJ", Name = "Create")]
        [Smell(SymbolSmell.Advanced | SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static CameraControls_R Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // The context is marked immutable before construction, matching the copy-on-change
            // behaviour of every update method.
            Node_Context = Node_Context.WithIsImmutable(true);
            var myClass = new CameraControls_R(Node_Context, NewIdentity());
            return myClass.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Builds the shared default instance on first use and hands out that same cached object
        /// afterwards.
        /// </summary>
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [Smell(SymbolSmell.Advanced | SymbolSmell.Internal | SymbolSmell.Hidden)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static CameraControls_R CreateDefault()
        {
            // ??= only runs __COMPUTE__ while __DEFAULT__ is null, so later calls return the
            // stored instance without allocating.
            return __DEFAULT__ ??= __COMPUTE__();
            
            CameraControls_R __COMPUTE__() 
            {
                var myClass = new CameraControls_R(NodeContext.Default.WithIsImmutable(true), NewIdentity());
                return myClass.__CreateDefault__();
            }
        }

        public CameraControls_R()
        {
        }
        
        /// <summary>
        /// Leaves all fields at their CLR defaults; Create and CreateDefault then run the matching
        /// initializer to set them explicitly.
        /// </summary>
        public CameraControls_R(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Used by every update path to clone the receiver before overwriting fields, so the
        /// original snapshot is never mutated.
        /// </summary>
        public CameraControls_R(CameraControls_R other) : base(other)
        {
            Longitude_Delta = other.Longitude_Delta;
            Latitude_Delta = other.Latitude_Delta;
            FOV_Delta = other.FOV_Delta;
            Interest_Delta = other.Interest_Delta;
            Distance_Delta = other.Distance_Delta;
            Reset = other.Reset;
            Not_Idle = other.Not_Idle;
        }
        
        /// <summary>
        /// Builds the argument list for __WITH__ by looking each field up by name in values and
        /// falling back to the current field, so keys not present leave that field as it is.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<float>(values, nameof(Longitude_Delta), ref Longitude_Delta), CompilationHelper.GetValueOrExisting<float>(values, nameof(Latitude_Delta), ref Latitude_Delta), CompilationHelper.GetValueOrExisting<float>(values, nameof(FOV_Delta), ref FOV_Delta), CompilationHelper.GetValueOrExisting<Vector2>(values, nameof(Interest_Delta), ref Interest_Delta), CompilationHelper.GetValueOrExisting<float>(values, nameof(Distance_Delta), ref Distance_Delta), CompilationHelper.GetValueOrExisting<bool>(values, nameof(Reset), ref Reset), CompilationHelper.GetValueOrExisting<bool>(values, nameof(Not_Idle), ref Not_Idle));
        }
        
        internal CameraControls_R __WITH__(float Longitude_Delta, float Latitude_Delta, float FOV_Delta, Vector2 Interest_Delta, float Distance_Delta, bool Reset, bool Not_Idle)
        {
            var result = this;
            CameraControls_R newObject;
            // Float comparison here is exact, so any change, however small, yields a new object; a
            // NaN field never equals itself and so always produces a copy.
            if ((Longitude_Delta == this.Longitude_Delta) && (Latitude_Delta == this.Latitude_Delta) && (FOV_Delta == this.FOV_Delta) && (Interest_Delta == this.Interest_Delta) && (Distance_Delta == this.Distance_Delta) && (Reset == this.Reset) && (Not_Idle == this.Not_Idle))
            {
                newObject = result;
            }
            else
            {
                // Copies first, then overwrites all seven fields, so fields added later must be
                // set here as well as in the copy constructor.
                newObject = new CameraControls_R(this);
                newObject.Longitude_Delta = Longitude_Delta;
                newObject.Latitude_Delta = Latitude_Delta;
                newObject.FOV_Delta = FOV_Delta;
                newObject.Interest_Delta = Interest_Delta;
                newObject.Distance_Delta = Distance_Delta;
                newObject.Reset = Reset;
                newObject.Not_Idle = Not_Idle;
            }
            result = newObject;
            return result;
        }
        
        /// <summary>
        /// Replaces all fields with the inputs rather than adding to them; the incoming Idle is
        /// negated before storage.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Puf9rZjUutBNoB2mzPLA3s", Name = "Join")]
        [Smell(SymbolSmell.Advanced | SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public CameraControls_R Join([Pin("Longitude Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float Longitude_Delta_In, [Pin("Latitude Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float Latitude_Delta_In, [Pin("FOV Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float FOV_Delta_In, [Pin("Interest Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] Vector2 Interest_Delta_In, [Pin("Distance Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float Distance_Delta_In, [Pin("Reset", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Reset_In, [Pin("Idle", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Idle_In)
        {
            var @this = __GetContext__();
            var const_bool_0 = 1 != 0;
            var Not_Idle_Out = Idle_In;
            // const_bool_0 is always true, so Not_Idle_Out always ends up as the negation of
            // Idle_In: Idle true stores Not_Idle false.
            if (const_bool_0) _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(Idle_In, out Not_Idle_Out);
            var result = this;
            CameraControls_R newObject;
            // Compares against the receiver's fields after the Idle inversion, so passing the same
            // Idle that Split reported counts as unchanged.
            if ((Longitude_Delta_In == Longitude_Delta) && (Latitude_Delta_In == Latitude_Delta) && (FOV_Delta_In == FOV_Delta) && (Interest_Delta_In == Interest_Delta) && (Distance_Delta_In == Distance_Delta) && (Reset_In == Reset) && (Not_Idle_Out == Not_Idle))
            {
                newObject = result;
            }
            else
            {
                newObject = new CameraControls_R(this);
                newObject.Longitude_Delta = Longitude_Delta_In;
                newObject.Latitude_Delta = Latitude_Delta_In;
                newObject.FOV_Delta = FOV_Delta_In;
                newObject.Interest_Delta = Interest_Delta_In;
                newObject.Distance_Delta = Distance_Delta_In;
                newObject.Reset = Reset_In;
                newObject.Not_Idle = Not_Idle_Out;
            }
            result = newObject;
            return result;
        }
        
        /// <summary>
        /// Reads the stored values back out and returns the receiver itself, so chaining after
        /// Split keeps the same instance.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "QIsm387XhrbMb5MvYNyscN", Name = "Split")]
        [Smell(SymbolSmell.Advanced | SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Optional, true, PinGroupKind.None, 0)]
        public CameraControls_R Split([Pin("Longitude Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float Longitude_Delta_Out, [Pin("Latitude Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float Latitude_Delta_Out, [Pin("FOV Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float FOV_Delta_Out, [Pin("Interest Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] out Vector2 Interest_Delta_Out, [Pin("Distance Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float Distance_Delta_Out, [Pin("Reset", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool Reset_Out, [Pin("Idle", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool Idle_Out)
        {
            var @this = __GetContext__();
            var Longitude_Delta_Out_local = Longitude_Delta;
            var Latitude_Delta_Out_local = Latitude_Delta;
            var FOV_Delta_Out_local = FOV_Delta;
            var Interest_Delta_Out_local = Interest_Delta;
            var Distance_Delta_Out_local = Distance_Delta;
            var Reset_Out_local = Reset;
            var Not_Idle_Out = Not_Idle;
            // Undoes the storage inversion so the Idle pin reads true when Not_Idle is false.
            var Idle_Out_local = !Not_Idle_Out;
            Longitude_Delta_Out = Longitude_Delta_Out_local;
            Latitude_Delta_Out = Latitude_Delta_Out_local;
            FOV_Delta_Out = FOV_Delta_Out_local;
            Interest_Delta_Out = Interest_Delta_Out_local;
            Distance_Delta_Out = Distance_Delta_Out_local;
            Reset_Out = Reset_Out_local;
            Idle_Out = Idle_Out_local;
            return this;
        }
        
        /// <summary>
        /// Accumulates input onto the current snapshot: the numeric deltas are summed, Reset is
        /// OR-ed, and the result is active if either side is active. Idle_In defaults to true so an
        /// unconnected pin does not mark the result active.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "QfSsy7reEBVOCM1f00u238", Name = "Combine")]
        [Smell(SymbolSmell.Advanced | SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public CameraControls_R Combine([Pin("Longitude Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float Longitude_Delta_In, [Pin("Latitude Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float Latitude_Delta_In, [Pin("FOV Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float FOV_Delta_In, [Pin("Interest Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] Vector2 Interest_Delta_In, [Pin("Distance Delta", PinVisibility.Visible, false, PinGroupKind.None, 0)] float Distance_Delta_In, [Pin("Reset", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Reset_In, [SerializedDefaultValue("True", false)] [Pin("Idle", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Idle_In)
        {
            var @this = __GetContext__();
            var Longitude_Delta_Out = Longitude_Delta;
            var Latitude_Delta_Out = Latitude_Delta;
            var FOV_Delta_Out = FOV_Delta;
            var Interest_Delta_Out = Interest_Delta;
            var Distance_Delta_Out = Distance_Delta;
            var Reset_Out = Reset;
            var Not_Idle_In = Not_Idle;
            var const_bool_0 = 1 != 0;
            var const_bool_1 = 1 != 0;
            var LongitudeDelta = Longitude_Delta_In;
            // Each const_bool_n is always true, so every addition runs; for example a stored
            // Longitude_Delta of 0.5 combined with an input of 0.25 gives 0.75.
            if (const_bool_0) _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Longitude_Delta_In, Longitude_Delta_Out, out LongitudeDelta);
            var LatitudeDelta = Latitude_Delta_In;
            if (const_bool_1) _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Latitude_Delta_In, Latitude_Delta_Out, out LatitudeDelta);
            var const_bool_2 = 1 != 0;
            var FOVDelta = FOV_Delta_In;
            if (const_bool_2) _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(FOV_Delta_In, FOV_Delta_Out, out FOVDelta);
            var const_bool_3 = 1 != 0;
            var InterestDelta = Interest_Delta_In;
            // Interest_Delta is added per component, so inputs (1,0) and (0,2) combine to (1,2).
            if (const_bool_3) _CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus(Interest_Delta_In, Interest_Delta_Out, out InterestDelta);
            var const_bool_4 = 1 != 0;
            var DistanceDelta = Distance_Delta_In;
            if (const_bool_4) _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Distance_Delta_In, Distance_Delta_Out, out DistanceDelta);
            var const_bool_5 = 1 != 0;
            var Reset_Out_local = Reset_In;
            // Reset stays set once either side sets it; combining false with false is the only way
            // to leave it false.
            if (const_bool_5) _CoreLibBasics_.Primitive.Boolean._Operations_.OR(Reset_In, Reset_Out, out Reset_Out_local);
            var const_bool_6 = 1 != 0;
            var Not_Idle_In_local = Not_Idle_In;
            // Converts the stored flag back to an idle value before it is merged with Idle_In.
            if (const_bool_6) _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(Not_Idle_In, out Not_Idle_In_local);
            var const_bool_7 = 1 != 0;
            var Not_Idle_In_local_local = Not_Idle_In_local;
            // Idle only when both sides are idle: with Idle_In true and stored Not_Idle false this
            // yields true.
            if (const_bool_7) _CoreLibBasics_.Primitive.Boolean._Operations_.AND(Idle_In, Not_Idle_In_local, out Not_Idle_In_local_local);
            var const_bool_8 = 1 != 0;
            var Not_Idle_Out = Not_Idle_In_local_local;
            // Re-inverts for storage, so Not_Idle_Out equals !Idle_In || Not_Idle; Idle_In false
            // with a stored idle snapshot gives Not_Idle true.
            if (const_bool_8) _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(Not_Idle_In_local_local, out Not_Idle_Out);
            var result = this;
            CameraControls_R newObject;
            // If all inputs are zero deltas, Reset false and Idle true, every sum equals the
            // current field and the receiver itself is returned.
            if ((LongitudeDelta == Longitude_Delta) && (LatitudeDelta == Latitude_Delta) && (FOVDelta == FOV_Delta) && (InterestDelta == Interest_Delta) && (DistanceDelta == Distance_Delta) && (Reset_Out_local == Reset) && (Not_Idle_Out == Not_Idle))
            {
                newObject = result;
            }
            else
            {
                newObject = new CameraControls_R(this);
                newObject.Longitude_Delta = LongitudeDelta;
                newObject.Latitude_Delta = LatitudeDelta;
                newObject.FOV_Delta = FOVDelta;
                newObject.Interest_Delta = InterestDelta;
                newObject.Distance_Delta = DistanceDelta;
                newObject.Reset = Reset_Out_local;
                newObject.Not_Idle = Not_Idle_Out;
            }
            result = newObject;
            return result;
        }
        
        /// <summary>
        /// Initializes a freshly constructed instance in place and returns it; Create calls this
        /// right after the two-argument constructor.
        /// </summary>
        [Smell(SymbolSmell.Advanced | SymbolSmell.Internal)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public CameraControls_R __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing when construction
            // is reached from a very deep call chain.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __instance__ = this;
            Longitude_Delta = default;
            Latitude_Delta = default;
            FOV_Delta = default;
            // Interest_Delta gets its default from the library's Vector2 default constructor
            // rather than the language default used for the other fields.
            Interest_Delta = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Distance_Delta = default;
            Reset = default;
            Not_Idle = default;
            return __instance__;
        }
        
        /// <summary>
        /// Same field reset as __Create__ but without a caller context or the stack check; used
        /// only while building the cached default.
        /// </summary>
        [Smell(SymbolSmell.Advanced | SymbolSmell.Internal | SymbolSmell.Hidden)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public CameraControls_R __CreateDefault__()
        {
            var __contextIn__ = NodeContext.Default;
            var __instance__ = this;
            Longitude_Delta = default;
            Latitude_Delta = default;
            FOV_Delta = default;
            Interest_Delta = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Distance_Delta = default;
            Reset = default;
            Not_Idle = default;
            return __instance__;
        }
        
        /// <summary>
        /// Fetches the context and releases nothing, because the instance holds only value-type
        /// fields.
        /// </summary>
        public void Dispose()
        {
            var __context__ = __GetContext__();
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's service registry current only when no registry is already
            // current, and restores the previous state when the using block ends.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        #region fields & properties
        
        /// <summary>
        /// Cache for CreateDefault; assigning it directly would change what every later
        /// CreateDefault call returns.
        /// </summary>
        [Element(IsAutoGenerated = true)]
        public static CameraControls_R __DEFAULT__;
        
        /// <summary>
        /// Plain public fields; writing to them on a shared instance such as __DEFAULT__ bypasses
        /// the copy-on-change behaviour and affects every holder of that reference.
        /// </summary>
        [Element(TracingId = 144619u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "V8dWdLIU14jMGbNfEAm5Po", Name = "Longitude Delta")]
        public float Longitude_Delta;
        
        [Element(TracingId = 144620u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "GAkbCT5kMpfN2oS6sUcquR", Name = "Latitude Delta")]
        public float Latitude_Delta;
        
        [Element(TracingId = 144621u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "NlSbbxsrGwLPseprPCkgGH", Name = "FOV Delta")]
        public float FOV_Delta;
        
        /// <summary>
        /// Two-component offset; Combine adds it per component like the scalar deltas.
        /// </summary>
        [Element(TracingId = 144622u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "CcEJHbs2zCVPqWNRWN1Ws4", Name = "Interest Delta")]
        public Vector2 Interest_Delta;
        
        [Element(TracingId = 144623u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "AbMKOT2krA4MLd8gtw0Pb8", Name = "Distance Delta")]
        public float Distance_Delta;
        
        [Element(TracingId = 144624u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Mg8OmJKocZRM6i7uipROtM", Name = "Reset")]
        public bool Reset;
        
        /// <summary>
        /// Stored inverted from the Idle pins, so the default false means idle; Join, Split and
        /// Combine each invert at their boundary.
        /// </summary>
        [Element(TracingId = 144625u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "N7XliBYW10wPlqHR78wO5R", Name = "Not Idle")]
        public bool Not_Idle;
        #endregion
    }
    
    #endregion
}
