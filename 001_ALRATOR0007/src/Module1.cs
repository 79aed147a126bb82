/*
 * Helpers for containers that live in native memory and are reached only through raw pointers.
 * They cover element addressing and release for the F2 and F3 buffers, and construct, destroy,
 * resize, deallocate and max_size routines for the std vector family, its allocators and its
 * iterators. Every routine is static and takes its object as a self pointer, so the caller owns
 * that memory. Each vector-value and container-base Construct allocates an 8-byte block through
 * Module1.@new, writes the owner's address into it and keeps it in _Myownedaux. The matching
 * Destroy later hands that same field to Module1.delete, so the two must be paired on one object.
 * Allocators hold no state, and iterator bases are built by zeroing their first 8 bytes.
 */
using System.Runtime;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
  /// <summary>
  /// Releases the byte buffer behind an F2UC through Module1.free. The struct itself is not freed
  /// or reset; only the block Data points at is handed back.
  /// </summary>
  internal static void Destroy(F2UC* self)
  {
    byte* pointer = self->Data;
    // A null Data makes the call a no-op, so a struct whose buffer was never attached can be
    // destroyed without reaching Module1.free.
    if (pointer == null)
      return;
    Module1.free(pointer);
  }

  /// <summary>
  /// Returns the address of element index by plain pointer arithmetic, with no range check. For
  /// byte data the offset equals index, so index 5 yields Data + 5 bytes. The caller must keep
  /// index inside the block that Data points at.
  /// </summary>
  internal static byte* At(F2UC* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Same release rule as the F2UC overload, for an int buffer. A null Data returns early, and
  /// otherwise the pointer goes to Module1.free.
  /// </summary>
  internal static void Destroy(F2I* self)
  {
    int* pointer = self->Data;
    if (pointer == null)
      return;
    Module1.free(pointer);
  }

  /// <summary>
  /// Pointer arithmetic on int* scales by sizeof(int), so index 5 yields an address 20 bytes past
  /// Data. No bounds check is made.
  /// </summary>
  internal static int* At(F2I* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Returns Data + index for a float buffer; each step moves 4 bytes, so index 3 lands 12 bytes
  /// past Data.
  /// </summary>
  internal static float* At(F2F* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Frees the double buffer of an F2D through Module1.free, skipping the call when Data is null.
  /// </summary>
  internal static void Destroy(F2D* self)
  {
    double* pointer = self->Data;
    if (pointer == null)
      return;
    Module1.free(pointer);
  }

  /// <summary>
  /// Each index step is 8 bytes for double, so index 2 yields Data + 16 bytes. The index is trusted
  /// as given, including negative values.
  /// </summary>
  internal static double* At(F2D* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Offsets Data by index whole CompX elements, so the byte distance is index times the size of
  /// CompX.
  /// </summary>
  internal static CompX* At(F2CX* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Byte addressing for the F3UC buffer: the returned pointer is exactly index bytes past Data.
  /// </summary>
  internal static byte* At(F3UC* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Releases the int buffer of an F3I. A null Data returns without calling Module1.free.
  /// </summary>
  internal static void Destroy(F3I* self)
  {
    int* pointer = self->Data;
    if (pointer == null)
      return;
    Module1.free(pointer);
  }

  /// <summary>
  /// Returns the address of element index in the F3I's flat int buffer, 4 bytes per step. No range
  /// check is made.
  /// </summary>
  internal static int* At(F3I* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Flat float addressing for F3F; index counts elements, not bytes.
  /// </summary>
  internal static float* At(F3F* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Frees the double buffer behind an F3D when Data is non-null.
  /// </summary>
  internal static void Destroy(F3D* self)
  {
    double* pointer = self->Data;
    if (pointer == null)
      return;
    Module1.free(pointer);
  }

  /// <summary>
  /// Flat double addressing for F3D; index 10 lands 80 bytes past Data.
  /// </summary>
  internal static double* At(F3D* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Offsets the F3CX buffer by index CompX elements with no range check.
  /// </summary>
  internal static CompX* At(F3CX* self, int index)
  {
    return self->Data + index;
  }

  /// <summary>
  /// Two-argument resize for byte vectors. It forwards to the three-argument overload with zero as
  /// the fill value, so every caller that gives no value gets zero.
  /// </summary>
  internal static void resize(std.VectorUC* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, 0);
  }

  /// <summary>
  /// Forwards to the three-argument resize with 0.0 as the fill value for doubles.
  /// </summary>
  internal static void resize(std.VectorDouble* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, 0.0);
  }

  /// <summary>
  /// Forwards to the three-argument resize with an int fill value of 0.
  /// </summary>
  internal static void resize(std.VectorInt* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, 0);
  }

  /// <summary>
  /// Forwards to the three-argument resize with 0U, keeping the fill value unsigned to match the
  /// element type.
  /// </summary>
  internal static void resize(std.VectorUInt* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, 0U);
  }

  /// <summary>
  /// Releases the 8-byte proxy block that Construct stored in _Myownedaux by passing it to
  /// Module1.delete. The element buffer is not touched here.
  /// </summary>
  internal static void Destroy(std.VectorValUC* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the CompX vector value, pairing with its Construct.
  /// </summary>
  internal static void Destroy(std.VectorValCompX* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the double vector value; _Myownedaux must hold what Construct put there, or
  /// null.
  /// </summary>
  internal static void Destroy(std.VectorValDouble* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the int vector value.
  /// </summary>
  internal static void Destroy(std.VectorValInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the vector-of-CompX-vectors value. Only the proxy block is freed, not the
  /// inner vectors.
  /// </summary>
  internal static void Destroy(std.VectorValVectorCompX* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the vector-of-double-vectors value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorDouble* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the vector-of-int-vectors value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the vector-of-byte-vectors value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorUC* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the vector-of-uint-vectors value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorUInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the three-level byte vector value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorVectorUC* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the three-level int vector value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorVectorInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the three-level uint vector value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorVectorUInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the three-level double vector value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorVectorDouble* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Proxy release for the three-level CompX vector value.
  /// </summary>
  internal static void Destroy(std.VectorValVectorVectorCompX* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Builds the auxiliary proxy for a byte vector value. It allocates 8 bytes, stores self's
  /// address in them so the proxy points back at its owner, and records the block in
  /// self-&gt;_Myownedaux. It returns self so the call can be used inline where the constructed
  /// object is needed. _Al is not read.
  /// </summary>
  internal static std.VectorValUC* Construct(std.VectorValUC* self, std.AllocatorUC* _Al)
  {
    std.VectorValUC* memory;
    try
    {
      // Exactly 8 bytes are requested, enough for one 64-bit address. The result is typed as the
      // container pointer but is used only as raw storage for the back-pointer.
      memory = (std.VectorValUC*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      // The same block viewed as a proxy, kept under a second name alongside memory.
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        // On a non-null block, the unnumbered store that follows writes self's address into its
        // first 8 bytes. The proxy then points at that block.
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          // When @new returns null, the proxy becomes null and _Myownedaux ends up null. A later
          // Destroy then passes null to Module1.delete.
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // The proxy is stored only after the inner try has finished, so _Myownedaux is written once,
      // with the final pointer.
      self->_Myownedaux = proxy;
    }
    catch
    {
      // Any exception, including one from @new, is rethrown unchanged. In that case _Myownedaux is
      // left as it was before the call.
      throw;
    }
    // Returning self lets callers chain the construction into an expression.
    return self;
  }

  /// <summary>
  /// Releases the proxy that the container-base Construct stored, through Module1.delete.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealUC* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Byte allocators carry no state, so construction only hands back the same pointer.
  /// </summary>
  internal static std.AllocatorUC* Construct(std.AllocatorUC* self) => self;

  /// <summary>
  /// Copying a stateless allocator has nothing to transfer; other is ignored and self is returned.
  /// </summary>
  [SpecialName]
  internal static std.AllocatorUC* CopyConstruct(std.AllocatorUC* self, std.AllocatorUC* other) => self;

  internal static std.VectorValCompX* Construct(std.VectorValCompX* self, std.AllocatorCompX* _Al)
  {
    std.VectorValCompX* memory;
    try
    {
      // Allocates the 8-byte back-pointer block; a null result is handled below.
      memory = (std.VectorValCompX*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          // Null allocation path: the proxy is null and is stored that way.
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Records the proxy so Destroy for CompX vector values can release it.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the CompX container base's proxy block.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealCompX* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator: construction returns self unchanged.
  /// </summary>
  internal static std.AllocatorCompX* Construct(std.AllocatorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorCompX* CopyConstruct(std.AllocatorCompX* self, std.AllocatorCompX* other) => self;

  /// <summary>
  /// Empty on purpose for doubles: elements in [_First, _Last) need no per-element teardown. Their
  /// storage goes back only through deallocate.
  /// </summary>
  internal static void _Destroy(std.VectorDouble* self, double* _First, double* _Last)
  {
  }

  /// <summary>
  /// Proxy construction for double vector values. It writes self's address into a new 8-byte block
  /// and stores that block in _Myownedaux.
  /// </summary>
  internal static std.VectorValDouble* Construct(std.VectorValDouble* self, std.AllocatorDouble* _Al)
  {
    std.VectorValDouble* memory;
    try
    {
      // 8-byte block for the back-pointer to self.
      memory = (std.VectorValDouble*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Only the proxy is set here; nothing else in self is changed.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Releases the double container base's proxy block.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealDouble* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless double allocator; nothing to initialise.
  /// </summary>
  internal static std.AllocatorDouble* Construct(std.AllocatorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorDouble* CopyConstruct(std.AllocatorDouble* self, std.AllocatorDouble* other) => self;

  /// <summary>
  /// Frees a double buffer by passing _Ptr to Module1.delete. The count and self are unused, so the
  /// whole block goes back however many elements it held.
  /// </summary>
  internal static void deallocate(std.AllocatorDouble* self, double* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Proxy construction for int vector values, following the same 8-byte back-pointer pattern.
  /// </summary>
  internal static std.VectorValInt* Construct(std.VectorValInt* self, std.AllocatorInt* _Al)
  {
    std.VectorValInt* memory;
    try
    {
      memory = (std.VectorValInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // After this store, _Myownedaux refers to a block whose first 8 bytes hold self's address,
      // or is null if allocation returned null.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the int container base's proxy block.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless int allocator construction returns self.
  /// </summary>
  internal static std.AllocatorInt* Construct(std.AllocatorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorInt* CopyConstruct(std.AllocatorInt* self, std.AllocatorInt* other) => self;

  /// <summary>
  /// Proxy construction for the outer vector of CompX vectors. Only the outer container's proxy is
  /// made; inner vectors get their own when they are constructed.
  /// </summary>
  internal static std.VectorValVectorCompX* Construct(std.VectorValVectorCompX* self, std.AllocatorVectorCompX* _Al)
  {
    std.VectorValVectorCompX* memory;
    try
    {
      memory = (std.VectorValVectorCompX*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outer vector's proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the proxy of the vector-of-CompX-vectors base.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorCompX* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator; returns self.
  /// </summary>
  internal static std.AllocatorVectorCompX* Construct(std.AllocatorVectorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorCompX* CopyConstruct(std.AllocatorVectorCompX* self, std.AllocatorVectorCompX* other) => self;

  /// <summary>
  /// Proxy construction for the outer vector of double vectors, using the same 8-byte back-pointer
  /// block.
  /// </summary>
  internal static std.VectorValVectorDouble* Construct(std.VectorValVectorDouble* self, std.AllocatorVectorDouble* _Al)
  {
    std.VectorValVectorDouble* memory;
    try
    {
      memory = (std.VectorValVectorDouble*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outer vector's proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the proxy of the vector-of-double-vectors base.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorDouble* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorDouble* Construct(std.AllocatorVectorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorDouble* CopyConstruct(std.AllocatorVectorDouble* self, std.AllocatorVectorDouble* other) => self;

  /// <summary>
  /// Proxy construction for the outer vector of int vectors.
  /// </summary>
  internal static std.VectorValVectorInt* Construct(std.VectorValVectorInt* self, std.AllocatorVectorInt* _Al)
  {
    std.VectorValVectorInt* memory;
    try
    {
      memory = (std.VectorValVectorInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outer vector's proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the proxy of the vector-of-int-vectors base.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorInt* Construct(std.AllocatorVectorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorInt* CopyConstruct(std.AllocatorVectorInt* self, std.AllocatorVectorInt* other) => self;

  /// <summary>
  /// Proxy construction for the outer vector of byte vectors.
  /// </summary>
  internal static std.VectorValVectorUC* Construct(std.VectorValVectorUC* self, std.AllocatorVectorUC* _Al)
  {
    std.VectorValVectorUC* memory;
    try
    {
      memory = (std.VectorValVectorUC*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outer vector's proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the proxy of the vector-of-byte-vectors base.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorUC* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorUC* Construct(std.AllocatorVectorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorUC* CopyConstruct(std.AllocatorVectorUC* self, std.AllocatorVectorUC* other) => self;

  /// <summary>
  /// Proxy construction for the outer vector of uint vectors.
  /// </summary>
  internal static std.VectorValVectorUInt* Construct(std.VectorValVectorUInt* self, std.AllocatorVectorUInt* _Al)
  {
    std.VectorValVectorUInt* memory;
    try
    {
      memory = (std.VectorValVectorUInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outer vector's proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the proxy of the vector-of-uint-vectors base.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorUInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorUInt* Construct(std.AllocatorVectorUInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorUInt* CopyConstruct(std.AllocatorVectorUInt* self, std.AllocatorVectorUInt* other) => self;

  /// <summary>
  /// Proxy construction for the three-level byte vector. Only the outermost level gets its proxy
  /// here.
  /// </summary>
  internal static std.VectorValVectorVectorUC* Construct(std.VectorValVectorVectorUC* self, std.AllocatorVectorVectorUC* _Al)
  {
    std.VectorValVectorVectorUC* memory;
    try
    {
      memory = (std.VectorValVectorVectorUC*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outermost proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the outermost proxy of the three-level byte vector base.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorVectorUC* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorVectorUC* Construct(std.AllocatorVectorVectorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorUC* CopyConstruct(std.AllocatorVectorVectorUC* self, std.AllocatorVectorVectorUC* other) => self;

  /// <summary>
  /// Proxy construction for the three-level int vector.
  /// </summary>
  internal static std.VectorValVectorVectorInt* Construct(std.VectorValVectorVectorInt* self, std.AllocatorVectorVectorInt* _Al)
  {
    std.VectorValVectorVectorInt* memory;
    try
    {
      memory = (std.VectorValVectorVectorInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outermost proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the three-level int vector base's proxy.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorVectorInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorVectorInt* Construct(std.AllocatorVectorVectorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorInt* CopyConstruct(std.AllocatorVectorVectorInt* self, std.AllocatorVectorVectorInt* other) => self;

  /// <summary>
  /// Proxy construction for the three-level uint vector.
  /// </summary>
  internal static std.VectorValVectorVectorUInt* Construct(std.VectorValVectorVectorUInt* self, std.AllocatorVectorVectorUInt* _Al)
  {
    std.VectorValVectorVectorUInt* memory;
    try
    {
      memory = (std.VectorValVectorVectorUInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outermost proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the three-level uint vector base's proxy.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorVectorUInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorVectorUInt* Construct(std.AllocatorVectorVectorUInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorUInt* CopyConstruct(std.AllocatorVectorVectorUInt* self, std.AllocatorVectorVectorUInt* other) => self;

  /// <summary>
  /// Proxy construction for the three-level double vector.
  /// </summary>
  internal static std.VectorValVectorVectorDouble* Construct(std.VectorValVectorVectorDouble* self, std.AllocatorVectorVectorDouble* _Al)
  {
    std.VectorValVectorVectorDouble* memory;
    try
    {
      memory = (std.VectorValVectorVectorDouble*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outermost proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the three-level double vector base's proxy.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorVectorDouble* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorVectorDouble* Construct(std.AllocatorVectorVectorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorDouble* CopyConstruct(std.AllocatorVectorVectorDouble* self, std.AllocatorVectorVectorDouble* other) => self;

  /// <summary>
  /// Proxy construction for the three-level CompX vector.
  /// </summary>
  internal static std.VectorValVectorVectorCompX* Construct(std.VectorValVectorVectorCompX* self, std.AllocatorVectorVectorCompX* _Al)
  {
    std.VectorValVectorVectorCompX* memory;
    try
    {
      memory = (std.VectorValVectorVectorCompX*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the outermost proxy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the three-level CompX vector base's proxy.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealVectorVectorCompX* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless allocator construction.
  /// </summary>
  internal static std.AllocatorVectorVectorCompX* Construct(std.AllocatorVectorVectorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorCompX* CopyConstruct(std.AllocatorVectorVectorCompX* self, std.AllocatorVectorVectorCompX* other) => self;

  /// <summary>
  /// Releases the uint vector value's proxy through Module1.delete, pairing with the Construct
  /// further down.
  /// </summary>
  internal static void Destroy(std.VectorValUInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// With one-byte elements the limit is the full ulong range, 18446744073709551615, since count
  /// times 1 can never exceed it.
  /// </summary>
  internal static ulong max_size(std.VectorUC* self) => ulong.MaxValue;

  /// <summary>
  /// Bytes need no teardown, so the range is left alone; storage is released only through
  /// deallocate.
  /// </summary>
  internal static void _Destroy(std.VectorUC* self, byte* _First, byte* _Last)
  {
  }

  internal static std.ContainerBaseAuxAllocRealUC* Construct(std.ContainerBaseAuxAllocRealUC* self, std.AllocatorUC* _Al)
  {
    std.ContainerBaseAuxAllocRealUC* memory;
    try
    {
      // Requests the 8-byte back-pointer block.
      memory = (std.ContainerBaseAuxAllocRealUC*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching container-base Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees a byte buffer via Module1.delete; count and self are not used.
  /// </summary>
  internal static void deallocate(std.AllocatorUC* self, byte* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Frees a proxy block of the kind the Construct routines create, with the same unused-count
  /// rule.
  /// </summary>
  internal static void deallocate(std.AllocatorAuxCont* self, std._Aux_cont* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// 1152921504606846975 is ulong.MaxValue divided by 16 and rounded down, that is 2^60 - 1.
  /// </summary>
  internal static ulong max_size(std.VectorCompX* self) => 1152921504606846975UL;

  /// <summary>
  /// CompX elements get no per-element teardown over [_First, _Last).
  /// </summary>
  internal static void _Destroy(std.VectorCompX* self, CompX* _First, CompX* _Last)
  {
  }

  /// <summary>
  /// Container-base proxy construction for CompX, same 8-byte back-pointer pattern.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealCompX* Construct(std.ContainerBaseAuxAllocRealCompX* self, std.AllocatorCompX* _Al)
  {
    std.ContainerBaseAuxAllocRealCompX* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealCompX*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the CompX container-base Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees a CompX buffer via Module1.delete, ignoring count.
  /// </summary>
  internal static void deallocate(std.AllocatorCompX* self, CompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// 2305843009213693951 is ulong.MaxValue / 8, that is 2^61 - 1. With 8-byte doubles the byte size
  /// count * 8 stays within a ulong; 2^61 elements would need 2^64 bytes and wrap.
  /// </summary>
  internal static ulong max_size(std.VectorDouble* self) => 2305843009213693951UL;

  /// <summary>
  /// Container-base proxy construction for doubles.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealDouble* Construct(std.ContainerBaseAuxAllocRealDouble* self, std.AllocatorDouble* _Al)
  {
    std.ContainerBaseAuxAllocRealDouble* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealDouble*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the double container-base Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// 4611686018427387903 is ulong.MaxValue / 4, that is 2^62 - 1. Times sizeof(int) = 4 this gives
  /// 18446744073709551612, the largest byte count that fits.
  /// </summary>
  internal static ulong max_size(std.VectorInt* self) => 4611686018427387903UL;

  /// <summary>
  /// Ints need no teardown over [_First, _Last).
  /// </summary>
  internal static void _Destroy(std.VectorInt* self, int* _First, int* _Last)
  {
  }

  /// <summary>
  /// Container-base proxy construction for ints.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealInt* Construct(std.ContainerBaseAuxAllocRealInt* self, std.AllocatorInt* _Al)
  {
    std.ContainerBaseAuxAllocRealInt* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the int container-base Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an int buffer via Module1.delete, ignoring count.
  /// </summary>
  internal static void deallocate(std.AllocatorInt* self, int* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// 384307168202282325 is ulong.MaxValue / 48 rounded down. The same limit is used for every
  /// nested vector type below.
  /// </summary>
  internal static ulong max_size(std.VectorVectorCompX* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the vector of CompX vectors.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorCompX* Construct(std.ContainerBaseAuxAllocRealVectorCompX* self, std.AllocatorVectorCompX* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorCompX* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorCompX*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of CompX vectors as one block via Module1.delete. The inner vectors' own
  /// buffers are not visited here.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorCompX* self, std.VectorCompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 limit as the other nested vectors.
  /// </summary>
  internal static ulong max_size(std.VectorVectorDouble* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the vector of double vectors.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorDouble* Construct(std.ContainerBaseAuxAllocRealVectorDouble* self, std.AllocatorVectorDouble* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorDouble* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorDouble*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of double vectors as one block; count is unused.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorDouble* self, std.VectorDouble* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 nested-vector limit.
  /// </summary>
  internal static ulong max_size(std.VectorVectorInt* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the vector of int vectors.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorInt* Construct(std.ContainerBaseAuxAllocRealVectorInt* self, std.AllocatorVectorInt* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorInt* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of int vectors as one block; count is unused.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorInt* self, std.VectorInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 nested-vector limit.
  /// </summary>
  internal static ulong max_size(std.VectorVectorUC* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the vector of byte vectors.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorUC* Construct(std.ContainerBaseAuxAllocRealVectorUC* self, std.AllocatorVectorUC* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorUC* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorUC*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of byte vectors as one block; count is unused.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorUC* self, std.VectorUC* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 nested-vector limit.
  /// </summary>
  internal static ulong max_size(std.VectorVectorUInt* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the vector of uint vectors.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorUInt* Construct(std.ContainerBaseAuxAllocRealVectorUInt* self, std.AllocatorVectorUInt* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorUInt* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorUInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of uint vectors as one block; count is unused.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorUInt* self, std.VectorUInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Proxy construction for uint vector values; its proxy is released by the Destroy for
  /// VectorValUInt above.
  /// </summary>
  internal static std.VectorValUInt* Construct(std.VectorValUInt* self, std.AllocatorUInt* _Al)
  {
    std.VectorValUInt* memory;
    try
    {
      memory = (std.VectorValUInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy that Destroy(VectorValUInt*) later frees.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees the uint container base's proxy block.
  /// </summary>
  internal static void Destroy(std.ContainerBaseAuxAllocRealUInt* self) => Module1.delete(self->_Myownedaux);

  /// <summary>
  /// Stateless uint allocator construction returns self.
  /// </summary>
  internal static std.AllocatorUInt* Construct(std.AllocatorUInt* self) => self;

  [SpecialName]
  internal static std.AllocatorUInt* CopyConstruct(std.AllocatorUInt* self, std.AllocatorUInt* other) => self;

  /// <summary>
  /// Same /48 limit, applied to the three-level byte vector.
  /// </summary>
  internal static ulong max_size(std.VectorVectorVectorUC* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the three-level byte vector.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorVectorUC* Construct(std.ContainerBaseAuxAllocRealVectorVectorUC* self, std.AllocatorVectorVectorUC* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorVectorUC* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorVectorUC*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of byte-vector vectors as one block; count is unused.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorVectorUC* self, std.VectorVectorUC* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 limit for the three-level int vector.
  /// </summary>
  internal static ulong max_size(std.VectorVectorVectorInt* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the three-level int vector.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorVectorInt* Construct(std.ContainerBaseAuxAllocRealVectorVectorInt* self, std.AllocatorVectorVectorInt* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorVectorInt* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorVectorInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of int-vector vectors as one block.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorVectorInt* self, std.VectorVectorInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 limit for the three-level uint vector.
  /// </summary>
  internal static ulong max_size(std.VectorVectorVectorUInt* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the three-level uint vector.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorVectorUInt* Construct(std.ContainerBaseAuxAllocRealVectorVectorUInt* self, std.AllocatorVectorVectorUInt* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorVectorUInt* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorVectorUInt*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of uint-vector vectors as one block.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorVectorUInt* self, std.VectorVectorUInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 limit for the three-level double vector.
  /// </summary>
  internal static ulong max_size(std.VectorVectorVectorDouble* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the three-level double vector.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorVectorDouble* Construct(std.ContainerBaseAuxAllocRealVectorVectorDouble* self, std.AllocatorVectorVectorDouble* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorVectorDouble* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorVectorDouble*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of double-vector vectors as one block.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorVectorDouble* self, std.VectorVectorDouble* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Same /48 limit for the three-level CompX vector.
  /// </summary>
  internal static ulong max_size(std.VectorVectorVectorCompX* self) => 384307168202282325UL;

  /// <summary>
  /// Container-base proxy construction for the three-level CompX vector.
  /// </summary>
  internal static std.ContainerBaseAuxAllocRealVectorVectorCompX* Construct(std.ContainerBaseAuxAllocRealVectorVectorCompX* self, std.AllocatorVectorVectorCompX* _Al)
  {
    std.ContainerBaseAuxAllocRealVectorVectorCompX* memory;
    try
    {
      memory = (std.ContainerBaseAuxAllocRealVectorVectorCompX*) Module1.@new(8UL);
      std._Aux_cont* proxy;
      std._Aux_cont* allocated = (std._Aux_cont*) memory;
      bool constructed = false;
      try
      {
        if (memory != null)
        {
          *(long*) memory = (long) self;
          proxy = (std._Aux_cont*) memory;
          constructed = true;
        }
        else
        {
          proxy = (std._Aux_cont*) 0L;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          Module1.delete((void*) allocated, (void*) memory);
      }
      // Stores the proxy for the matching Destroy.
      self->_Myownedaux = proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  /// <summary>
  /// Frees an array of CompX-vector vectors as one block; count is unused.
  /// </summary>
  internal static void deallocate(std.AllocatorVectorVectorCompX* self, std.VectorVectorCompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  /// <summary>
  /// Zeroes the first 8 bytes of the byte iterator base and returns it. Any bytes past the first 8
  /// are left as the caller's memory held them.
  /// </summary>
  internal static std.RanitUC* Construct(std.RanitUC* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Same 8-byte zeroing for the CompX iterator base.
  /// </summary>
  internal static std.RanitCompX* Construct(std.RanitCompX* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Same 8-byte zeroing for the double iterator base.
  /// </summary>
  internal static std.RanitDouble* Construct(std.RanitDouble* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Same 8-byte zeroing for the int iterator base.
  /// </summary>
  internal static std.RanitInt* Construct(std.RanitInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the vector-of-CompX iterator base.
  /// </summary>
  internal static std.RanitVectorCompX* Construct(std.RanitVectorCompX* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the vector-of-double iterator base.
  /// </summary>
  internal static std.RanitVectorDouble* Construct(std.RanitVectorDouble* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the vector-of-int iterator base.
  /// </summary>
  internal static std.RanitVectorInt* Construct(std.RanitVectorInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the vector-of-byte iterator base.
  /// </summary>
  internal static std.RanitVectorUC* Construct(std.RanitVectorUC* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the vector-of-uint iterator base.
  /// </summary>
  internal static std.RanitVectorUInt* Construct(std.RanitVectorUInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the two-level byte iterator base.
  /// </summary>
  internal static std.RanitVectorVectorUC* Construct(std.RanitVectorVectorUC* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the two-level int iterator base.
  /// </summary>
  internal static std.RanitVectorVectorInt* Construct(std.RanitVectorVectorInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the two-level uint iterator base.
  /// </summary>
  internal static std.RanitVectorVectorUInt* Construct(std.RanitVectorVectorUInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the two-level double iterator base.
  /// </summary>
  internal static std.RanitVectorVectorDouble* Construct(std.RanitVectorVectorDouble* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Iterator-with-base construction also clears only the first 8 bytes and returns self.
  /// </summary>
  internal static std.IteratorWithBaseUC* Construct(std.IteratorWithBaseUC* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the CompX iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseCompX* Construct(std.IteratorWithBaseCompX* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the double iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseDouble* Construct(std.IteratorWithBaseDouble* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the int iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseInt* Construct(std.IteratorWithBaseInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the vector-of-CompX iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorCompX* Construct(std.IteratorWithBaseVectorCompX* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the vector-of-double iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorDouble* Construct(std.IteratorWithBaseVectorDouble* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the vector-of-int iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorInt* Construct(std.IteratorWithBaseVectorInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the vector-of-byte iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorUC* Construct(std.IteratorWithBaseVectorUC* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the vector-of-uint iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorUInt* Construct(std.IteratorWithBaseVectorUInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the two-level byte iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorVectorUC* Construct(std.IteratorWithBaseVectorVectorUC* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the two-level int iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorVectorInt* Construct(std.IteratorWithBaseVectorVectorInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the two-level uint iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorVectorUInt* Construct(std.IteratorWithBaseVectorVectorUInt* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// Clears the first 8 bytes of the two-level double iterator-with-base.
  /// </summary>
  internal static std.IteratorWithBaseVectorVectorDouble* Construct(std.IteratorWithBaseVectorVectorDouble* self)
  {
    *(long*) self = 0L;
    return self;
  }

  /// <summary>
  /// The byte allocator's limit matches the byte vector's, the full ulong range.
  /// </summary>
  internal static ulong max_size(std.AllocatorUC* self) => ulong.MaxValue;

  /// <summary>
  /// Moves a mutable byte-vector iterator by _Off elements and returns the same iterator so calls
  /// can chain. A negative _Off moves it back.
  /// </summary>
  internal static std.VectorUCIterator* Advance(std.VectorUCIterator* self, long _Off)
  {
    // The mutable iterator is treated as the const iterator and moved by the const overload, so
    // the two types must keep the same layout for this cast to work.
    Module1.Advance((std.VectorUCConstIterator*) self, _Off);
    return self;
  }

  /// <summary>
  /// 2^60 - 1, the same limit as the CompX vector.
  /// </summary>
  internal static ulong max_size(std.AllocatorCompX* self) => 1152921504606846975UL;

  /// <summary>
  /// 2^61 - 1, the same limit as the double vector.
  /// </summary>
  internal static ulong max_size(std.AllocatorDouble* self) => 2305843009213693951UL;

  /// <summary>
  /// 2^62 - 1, the same limit as the int vector.
  /// </summary>
  internal static ulong max_size(std.AllocatorInt* self) => 4611686018427387903UL;

  /// <summary>
  /// The /48 limit shared by the nested vector allocators.
  /// </summary>
  internal static ulong max_size(std.AllocatorVectorCompX* self) => 384307168202282325UL;

  /// <summary>
  /// The /48 nested-vector limit for double vectors.
  /// </summary>
  internal static ulong max_size(std.AllocatorVectorDouble* self) => 384307168202282325UL;

  /// <summary>
  /// The /48 nested-vector limit for int vectors.
  /// </summary>
  internal static ulong max_size(std.AllocatorVectorInt* self) => 384307168202282325UL;

  /// <summary>
  /// The /48 nested-vector limit for byte vectors.
  /// </summary>
  internal static ulong max_size(std.AllocatorVectorUC* self) => 384307168202282325UL;

  /// <summary>
  /// The /48 nested-vector limit for uint vectors.
  /// </summary>
  internal static ulong max_size(std.AllocatorVectorUInt* self) => 384307168202282325UL;

  /// <summary>
  /// 2^62 - 1, the same as for ints, since uint is also 4 bytes: count * 4 stays within a ulong.
  /// </summary>
  internal static ulong max_size(std.VectorUInt* self) => 4611686018427387903UL;

  /// <summary>
  /// Uints need no per-element teardown; storage is released only through deallocate.
  /// </summary>
  internal static void _Destroy(std.VectorUInt* self, uint* _First, uint* _Last)
  {
  }
}
