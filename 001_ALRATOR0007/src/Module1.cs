using System.Runtime;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
  internal static void Destroy(F2UC* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.free((void*) pointer);
  }

  internal static byte* At(F2UC* self, int index)
  {
    return (byte*) ((long) index + *(long*) self);
  }

  internal static void Destroy(F2I* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.free((void*) pointer);
  }

  internal static int* At(F2I* self, int index)
  {
    return (int*) (index * 4L + *(long*) self);
  }

  internal static float* At(F2F* self, int index)
  {
    return (float*) (index * 4L + *(long*) self);
  }

  internal static void Destroy(F2D* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.free((void*) pointer);
  }

  internal static double* At(F2D* self, int index)
  {
    return (double*) (index * 8L + *(long*) self);
  }

  internal static CompX* At(F2CX* self, int index)
  {
    return (CompX*) (index * 16L + *(long*) self);
  }

  internal static byte* At(F3UC* self, int index)
  {
    return (byte*) ((long) index + *(long*) self);
  }

  internal static void Destroy(F3I* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.free((void*) pointer);
  }

  internal static int* At(F3I* self, int index)
  {
    return (int*) (index * 4L + *(long*) self);
  }

  internal static float* At(F3F* self, int index)
  {
    return (float*) (index * 4L + *(long*) self);
  }

  internal static void Destroy(F3D* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.free((void*) pointer);
  }

  internal static double* At(F3D* self, int index)
  {
    return (double*) (index * 8L + *(long*) self);
  }

  internal static CompX* At(F3CX* self, int index)
  {
    return (CompX*) (index * 16L + *(long*) self);
  }

  internal static void resize(std.VectorUC* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, (byte) 0);
  }

  internal static void resize(std.VectorDouble* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, 0.0);
  }

  internal static void resize(std.VectorInt* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, 0);
  }

  internal static void resize(std.VectorUInt* self, ulong _Newsize)
  {
    Module1.resize(self, _Newsize, 0U);
  }

  internal static void Destroy(std.eu* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.ey* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.fc* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.fg* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.fk* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.fp* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.ft* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.fx* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.gb* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.gf* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.gj* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.gn* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.gr* self) => Module1.delete((void*) *(long*) self);

  internal static void Destroy(std.gv* self) => Module1.delete((void*) *(long*) self);

  internal static std.eu* Construct(std.eu* self, std.AllocatorUC* _Al)
  {
    std.eu* memory;
    try
    {
      memory = (std.eu*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.gw* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorUC* Construct(std.AllocatorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorUC* CopyConstruct(std.AllocatorUC* self, std.AllocatorUC* other) => self;

  internal static std.ey* Construct(std.ey* self, std.AllocatorCompX* _Al)
  {
    std.ey* memory;
    try
    {
      memory = (std.ey*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.gx* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorCompX* Construct(std.AllocatorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorCompX* CopyConstruct(std.AllocatorCompX* self, std.AllocatorCompX* other) => self;

  internal static void _Destroy(std.VectorDouble* self, double* _First, double* _Last)
  {
  }

  internal static std.fc* Construct(std.fc* self, std.AllocatorDouble* _Al)
  {
    std.fc* memory;
    try
    {
      memory = (std.fc*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.gz* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorDouble* Construct(std.AllocatorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorDouble* CopyConstruct(std.AllocatorDouble* self, std.AllocatorDouble* other) => self;

  internal static void deallocate(std.AllocatorDouble* self, double* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static std.fg* Construct(std.fg* self, std.AllocatorInt* _Al)
  {
    std.fg* memory;
    try
    {
      memory = (std.fg*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hb* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorInt* Construct(std.AllocatorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorInt* CopyConstruct(std.AllocatorInt* self, std.AllocatorInt* other) => self;

  internal static std.fk* Construct(std.fk* self, std.AllocatorVectorCompX* _Al)
  {
    std.fk* memory;
    try
    {
      memory = (std.fk*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hc* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorCompX* Construct(std.AllocatorVectorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorCompX* CopyConstruct(std.AllocatorVectorCompX* self, std.AllocatorVectorCompX* other) => self;

  internal static std.fp* Construct(std.fp* self, std.AllocatorVectorDouble* _Al)
  {
    std.fp* memory;
    try
    {
      memory = (std.fp*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.he* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorDouble* Construct(std.AllocatorVectorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorDouble* CopyConstruct(std.AllocatorVectorDouble* self, std.AllocatorVectorDouble* other) => self;

  internal static std.ft* Construct(std.ft* self, std.AllocatorVectorInt* _Al)
  {
    std.ft* memory;
    try
    {
      memory = (std.ft*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hf* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorInt* Construct(std.AllocatorVectorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorInt* CopyConstruct(std.AllocatorVectorInt* self, std.AllocatorVectorInt* other) => self;

  internal static std.fx* Construct(std.fx* self, std.AllocatorVectorUC* _Al)
  {
    std.fx* memory;
    try
    {
      memory = (std.fx*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hg* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorUC* Construct(std.AllocatorVectorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorUC* CopyConstruct(std.AllocatorVectorUC* self, std.AllocatorVectorUC* other) => self;

  internal static std.gb* Construct(std.gb* self, std.AllocatorVectorUInt* _Al)
  {
    std.gb* memory;
    try
    {
      memory = (std.gb*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hh* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorUInt* Construct(std.AllocatorVectorUInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorUInt* CopyConstruct(std.AllocatorVectorUInt* self, std.AllocatorVectorUInt* other) => self;

  internal static std.gf* Construct(std.gf* self, std.AllocatorVectorVectorUC* _Al)
  {
    std.gf* memory;
    try
    {
      memory = (std.gf*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hj* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorUC* Construct(std.AllocatorVectorVectorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorUC* CopyConstruct(std.AllocatorVectorVectorUC* self, std.AllocatorVectorVectorUC* other) => self;

  internal static std.gj* Construct(std.gj* self, std.AllocatorVectorVectorInt* _Al)
  {
    std.gj* memory;
    try
    {
      memory = (std.gj*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hk* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorInt* Construct(std.AllocatorVectorVectorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorInt* CopyConstruct(std.AllocatorVectorVectorInt* self, std.AllocatorVectorVectorInt* other) => self;

  internal static std.gn* Construct(std.gn* self, std.AllocatorVectorVectorUInt* _Al)
  {
    std.gn* memory;
    try
    {
      memory = (std.gn*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hl* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorUInt* Construct(std.AllocatorVectorVectorUInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorUInt* CopyConstruct(std.AllocatorVectorVectorUInt* self, std.AllocatorVectorVectorUInt* other) => self;

  internal static std.gr* Construct(std.gr* self, std.AllocatorVectorVectorDouble* _Al)
  {
    std.gr* memory;
    try
    {
      memory = (std.gr*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hm* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorDouble* Construct(std.AllocatorVectorVectorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorDouble* CopyConstruct(std.AllocatorVectorVectorDouble* self, std.AllocatorVectorVectorDouble* other) => self;

  internal static std.gv* Construct(std.gv* self, std.AllocatorVectorVectorCompX* _Al)
  {
    std.gv* memory;
    try
    {
      memory = (std.gv*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.hn* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorCompX* Construct(std.AllocatorVectorVectorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorCompX* CopyConstruct(std.AllocatorVectorVectorCompX* self, std.AllocatorVectorVectorCompX* other) => self;

  internal static void Destroy(std.hs* self) => Module1.delete((void*) *(long*) self);

  internal static ulong max_size(std.VectorUC* self) => ulong.MaxValue;

  internal static void _Destroy(std.VectorUC* self, byte* _First, byte* _Last)
  {
  }

  internal static std.gw* Construct(std.gw* self, std.AllocatorUC* _Al)
  {
    std.gw* memory;
    try
    {
      memory = (std.gw*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorUC* self, byte* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static void deallocate(std.AllocatorAuxCont* self, std._Aux_cont* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.VectorCompX* self) => 1152921504606846975UL;

  internal static void _Destroy(std.VectorCompX* self, CompX* _First, CompX* _Last)
  {
  }

  internal static std.gx* Construct(std.gx* self, std.AllocatorCompX* _Al)
  {
    std.gx* memory;
    try
    {
      memory = (std.gx*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorCompX* self, CompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.VectorDouble* self) => 2305843009213693951UL;

  internal static std.gz* Construct(std.gz* self, std.AllocatorDouble* _Al)
  {
    std.gz* memory;
    try
    {
      memory = (std.gz*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static ulong max_size(std.VectorInt* self) => 4611686018427387903UL;

  internal static void _Destroy(std.VectorInt* self, int* _First, int* _Last)
  {
  }

  internal static std.hb* Construct(std.hb* self, std.AllocatorInt* _Al)
  {
    std.hb* memory;
    try
    {
      memory = (std.hb*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorInt* self, int* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.VectorVectorCompX* self) => 384307168202282325UL;

  internal static std.hc* Construct(std.hc* self, std.AllocatorVectorCompX* _Al)
  {
    std.hc* memory;
    try
    {
      memory = (std.hc*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorCompX* self, std.VectorCompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.VectorVectorDouble* self) => 384307168202282325UL;

  internal static std.he* Construct(std.he* self, std.AllocatorVectorDouble* _Al)
  {
    std.he* memory;
    try
    {
      memory = (std.he*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorDouble* self, std.VectorDouble* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.VectorVectorInt* self) => 384307168202282325UL;

  internal static std.hf* Construct(std.hf* self, std.AllocatorVectorInt* _Al)
  {
    std.hf* memory;
    try
    {
      memory = (std.hf*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorInt* self, std.VectorInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.VectorVectorUC* self) => 384307168202282325UL;

  internal static std.hg* Construct(std.hg* self, std.AllocatorVectorUC* _Al)
  {
    std.hg* memory;
    try
    {
      memory = (std.hg*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorUC* self, std.VectorUC* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.VectorVectorUInt* self) => 384307168202282325UL;

  internal static std.hh* Construct(std.hh* self, std.AllocatorVectorUInt* _Al)
  {
    std.hh* memory;
    try
    {
      memory = (std.hh*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorUInt* self, std.VectorUInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static std.hs* Construct(std.hs* self, std.hp* _Al)
  {
    std.hs* memory;
    try
    {
      memory = (std.hs*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void Destroy(std.ia* self) => Module1.delete((void*) *(long*) self);

  internal static std.hp* Construct(std.hp* self) => self;

  [SpecialName]
  internal static std.hp* CopyConstruct(std.hp* self, std.hp* other) => self;

  internal static ulong max_size(std.ei* self) => 384307168202282325UL;

  internal static std.hj* Construct(std.hj* self, std.AllocatorVectorVectorUC* _Al)
  {
    std.hj* memory;
    try
    {
      memory = (std.hj*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorVectorUC* self, std.VectorVectorUC* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.ej* self) => 384307168202282325UL;

  internal static std.hk* Construct(std.hk* self, std.AllocatorVectorVectorInt* _Al)
  {
    std.hk* memory;
    try
    {
      memory = (std.hk*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorVectorInt* self, std.VectorVectorInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.ek* self) => 384307168202282325UL;

  internal static std.hl* Construct(std.hl* self, std.AllocatorVectorVectorUInt* _Al)
  {
    std.hl* memory;
    try
    {
      memory = (std.hl*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorVectorUInt* self, std.VectorVectorUInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.el* self) => 384307168202282325UL;

  internal static std.hm* Construct(std.hm* self, std.AllocatorVectorVectorDouble* _Al)
  {
    std.hm* memory;
    try
    {
      memory = (std.hm*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorVectorDouble* self, std.VectorVectorDouble* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong max_size(std.em* self) => 384307168202282325UL;

  internal static std.hn* Construct(std.hn* self, std.AllocatorVectorVectorCompX* _Al)
  {
    std.hn* memory;
    try
    {
      memory = (std.hn*) Module1.@new(8UL);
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
      *(long*) self = (long) proxy;
    }
    catch
    {
      throw;
    }
    return self;
  }

  internal static void deallocate(std.AllocatorVectorVectorCompX* self, std.VectorVectorCompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static std.ih* Construct(std.ih* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ii* Construct(std.ii* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ij* Construct(std.ij* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ik* Construct(std.ik* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.il* Construct(std.il* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.io* Construct(std.io* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ip* Construct(std.ip* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iq* Construct(std.iq* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ir* Construct(std.ir* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.it* Construct(std.it* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iu* Construct(std.iu* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iv* Construct(std.iv* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iw* Construct(std.iw* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ix* Construct(std.ix* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iy* Construct(std.iy* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iz* Construct(std.iz* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ja* Construct(std.ja* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jb* Construct(std.jb* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jc* Construct(std.jc* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jd* Construct(std.jd* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.je* Construct(std.je* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jf* Construct(std.jf* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jg* Construct(std.jg* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jh* Construct(std.jh* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ji* Construct(std.ji* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jj* Construct(std.jj* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static ulong max_size(std.AllocatorUC* self) => ulong.MaxValue;

  internal static std.VectorUCIterator* Advance(std.VectorUCIterator* self, long _Off)
  {
    Module1.Advance((std.VectorUCConstIterator*) self, _Off);
    return self;
  }

  internal static ulong max_size(std.AllocatorCompX* self) => 1152921504606846975UL;

  internal static ulong max_size(std.AllocatorDouble* self) => 2305843009213693951UL;

  internal static ulong max_size(std.AllocatorInt* self) => 4611686018427387903UL;

  internal static ulong max_size(std.AllocatorVectorCompX* self) => 384307168202282325UL;

  internal static ulong max_size(std.AllocatorVectorDouble* self) => 384307168202282325UL;

  internal static ulong max_size(std.AllocatorVectorInt* self) => 384307168202282325UL;

  internal static ulong max_size(std.AllocatorVectorUC* self) => 384307168202282325UL;

  internal static ulong max_size(std.AllocatorVectorUInt* self) => 384307168202282325UL;

  internal static ulong max_size(std.VectorUInt* self) => 4611686018427387903UL;

  internal static void _Destroy(std.VectorUInt* self, uint* _First, uint* _Last)
  {
  }
}
