using System.Runtime;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
  internal static void crt(F2UC* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.ens((void*) pointer);
  }

  internal static byte* crv(F2UC* self, int index)
  {
    return (byte*) ((long) index + *(long*) self);
  }

  internal static void csb(F2I* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.ens((void*) pointer);
  }

  internal static int* csc(F2I* self, int index)
  {
    return (int*) (index * 4L + *(long*) self);
  }

  internal static float* cse(F2F* self, int index)
  {
    return (float*) (index * 4L + *(long*) self);
  }

  internal static void csh(F2D* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.ens((void*) pointer);
  }

  internal static double* csi(F2D* self, int index)
  {
    return (double*) (index * 8L + *(long*) self);
  }

  internal static CompX* csk(F2CX* self, int index)
  {
    return (CompX*) (index * 16L + *(long*) self);
  }

  internal static byte* csm(F3UC* self, int index)
  {
    return (byte*) ((long) index + *(long*) self);
  }

  internal static void css(F3I* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.ens((void*) pointer);
  }

  internal static int* cst(F3I* self, int index)
  {
    return (int*) (index * 4L + *(long*) self);
  }

  internal static float* csv(F3F* self, int index)
  {
    return (float*) (index * 4L + *(long*) self);
  }

  internal static void csy(F3D* self)
  {
    ulong pointer = (ulong) *(long*) self;
    if (pointer == 0UL)
      return;
    Module1.ens((void*) pointer);
  }

  internal static double* csz(F3D* self, int index)
  {
    return (double*) (index * 8L + *(long*) self);
  }

  internal static CompX* ctb(F3CX* self, int index)
  {
    return (CompX*) (index * 16L + *(long*) self);
  }

  internal static void cth(std.VectorUC* self, ulong _Newsize)
  {
    Module1.cth(self, _Newsize, (byte) 0);
  }

  internal static void ctu(std.VectorDouble* self, ulong _Newsize)
  {
    Module1.ctu(self, _Newsize, 0.0);
  }

  internal static void cua(std.VectorInt* self, ulong _Newsize)
  {
    Module1.cua(self, _Newsize, 0);
  }

  internal static void cvf(std.VectorUInt* self, ulong _Newsize)
  {
    Module1.cvf(self, _Newsize, 0U);
  }

  internal static void cwj(std.eu* self) => Module1.delete((void*) *(long*) self);

  internal static void cwk(std.ey* self) => Module1.delete((void*) *(long*) self);

  internal static void cwl(std.fc* self) => Module1.delete((void*) *(long*) self);

  internal static void cwm(std.fg* self) => Module1.delete((void*) *(long*) self);

  internal static void cwn(std.fk* self) => Module1.delete((void*) *(long*) self);

  internal static void cwo(std.fp* self) => Module1.delete((void*) *(long*) self);

  internal static void cwp(std.ft* self) => Module1.delete((void*) *(long*) self);

  internal static void cwq(std.fx* self) => Module1.delete((void*) *(long*) self);

  internal static void cwr(std.gb* self) => Module1.delete((void*) *(long*) self);

  internal static void cws(std.gf* self) => Module1.delete((void*) *(long*) self);

  internal static void cwt(std.gj* self) => Module1.delete((void*) *(long*) self);

  internal static void cwu(std.gn* self) => Module1.delete((void*) *(long*) self);

  internal static void cwv(std.gr* self) => Module1.delete((void*) *(long*) self);

  internal static void cww(std.gv* self) => Module1.delete((void*) *(long*) self);

  internal static std.eu* cxd(std.eu* self, std.AllocatorUC* _Al)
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

  internal static void cxe(std.gw* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorUC* cxf(std.AllocatorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorUC* cxf(std.AllocatorUC* self, std.AllocatorUC* other) => self;

  internal static std.ey* cxm(std.ey* self, std.AllocatorCompX* _Al)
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

  internal static void cxn(std.gx* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorCompX* cxo(std.AllocatorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorCompX* cxo(std.AllocatorCompX* self, std.AllocatorCompX* other) => self;

  internal static void cxw(std.VectorDouble* self, double* _First, double* _Last)
  {
  }

  internal static std.fc* cxz(std.fc* self, std.AllocatorDouble* _Al)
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

  internal static void cya(std.gz* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorDouble* cyb(std.AllocatorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorDouble* cyb(std.AllocatorDouble* self, std.AllocatorDouble* other) => self;

  internal static void cyc(std.AllocatorDouble* self, double* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static std.fg* cyk(std.fg* self, std.AllocatorInt* _Al)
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

  internal static void cyl(std.hb* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorInt* cym(std.AllocatorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorInt* cym(std.AllocatorInt* self, std.AllocatorInt* other) => self;

  internal static std.fk* cyr(std.fk* self, std.AllocatorVectorCompX* _Al)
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

  internal static void cys(std.hc* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorCompX* cyt(std.AllocatorVectorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorCompX* cyt(std.AllocatorVectorCompX* self, std.AllocatorVectorCompX* other) => self;

  internal static std.fp* czc(std.fp* self, std.AllocatorVectorDouble* _Al)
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

  internal static void czd(std.he* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorDouble* cze(std.AllocatorVectorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorDouble* cze(std.AllocatorVectorDouble* self, std.AllocatorVectorDouble* other) => self;

  internal static std.ft* czj(std.ft* self, std.AllocatorVectorInt* _Al)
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

  internal static void czk(std.hf* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorInt* czl(std.AllocatorVectorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorInt* czl(std.AllocatorVectorInt* self, std.AllocatorVectorInt* other) => self;

  internal static std.fx* czq(std.fx* self, std.AllocatorVectorUC* _Al)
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

  internal static void czr(std.hg* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorUC* czs(std.AllocatorVectorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorUC* czs(std.AllocatorVectorUC* self, std.AllocatorVectorUC* other) => self;

  internal static std.gb* czx(std.gb* self, std.AllocatorVectorUInt* _Al)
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

  internal static void czy(std.hh* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorUInt* czz(std.AllocatorVectorUInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorUInt* czz(std.AllocatorVectorUInt* self, std.AllocatorVectorUInt* other) => self;

  internal static std.gf* daj(std.gf* self, std.AllocatorVectorVectorUC* _Al)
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

  internal static void dak(std.hj* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorUC* dal(std.AllocatorVectorVectorUC* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorUC* dal(std.AllocatorVectorVectorUC* self, std.AllocatorVectorVectorUC* other) => self;

  internal static std.gj* daq(std.gj* self, std.AllocatorVectorVectorInt* _Al)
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

  internal static void dar(std.hk* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorInt* das(std.AllocatorVectorVectorInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorInt* das(std.AllocatorVectorVectorInt* self, std.AllocatorVectorVectorInt* other) => self;

  internal static std.gn* dax(std.gn* self, std.AllocatorVectorVectorUInt* _Al)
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

  internal static void day(std.hl* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorUInt* daz(std.AllocatorVectorVectorUInt* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorUInt* daz(std.AllocatorVectorVectorUInt* self, std.AllocatorVectorVectorUInt* other) => self;

  internal static std.gr* dbe(std.gr* self, std.AllocatorVectorVectorDouble* _Al)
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

  internal static void dbf(std.hm* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorDouble* dbg(std.AllocatorVectorVectorDouble* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorDouble* dbg(std.AllocatorVectorVectorDouble* self, std.AllocatorVectorVectorDouble* other) => self;

  internal static std.gv* dbl(std.gv* self, std.AllocatorVectorVectorCompX* _Al)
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

  internal static void dbm(std.hn* self) => Module1.delete((void*) *(long*) self);

  internal static std.AllocatorVectorVectorCompX* dbn(std.AllocatorVectorVectorCompX* self) => self;

  [SpecialName]
  internal static std.AllocatorVectorVectorCompX* dbn(std.AllocatorVectorVectorCompX* self, std.AllocatorVectorVectorCompX* other) => self;

  internal static void dbt(std.hs* self) => Module1.delete((void*) *(long*) self);

  internal static ulong dbu(std.VectorUC* self) => ulong.MaxValue;

  internal static void dbw(std.VectorUC* self, byte* _First, byte* _Last)
  {
  }

  internal static std.gw* dbz(std.gw* self, std.AllocatorUC* _Al)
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

  internal static void dca(std.AllocatorUC* self, byte* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static void dcc(std.AllocatorAuxCont* self, std._Aux_cont* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dcg(std.VectorCompX* self) => 1152921504606846975UL;

  internal static void dci(std.VectorCompX* self, CompX* _First, CompX* _Last)
  {
  }

  internal static std.gx* dcm(std.gx* self, std.AllocatorCompX* _Al)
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

  internal static void dcn(std.AllocatorCompX* self, CompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dcp(std.VectorDouble* self) => 2305843009213693951UL;

  internal static std.gz* dct(std.gz* self, std.AllocatorDouble* _Al)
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

  internal static ulong dcw(std.VectorInt* self) => 4611686018427387903UL;

  internal static void dcy(std.VectorInt* self, int* _First, int* _Last)
  {
  }

  internal static std.hb* ddb(std.hb* self, std.AllocatorInt* _Al)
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

  internal static void ddc(std.AllocatorInt* self, int* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dde(std.VectorVectorCompX* self) => 384307168202282325UL;

  internal static std.hc* ddj(std.hc* self, std.AllocatorVectorCompX* _Al)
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

  internal static void ddk(std.AllocatorVectorCompX* self, std.VectorCompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong ddn(std.VectorVectorDouble* self) => 384307168202282325UL;

  internal static std.he* ddr(std.he* self, std.AllocatorVectorDouble* _Al)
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

  internal static void dds(std.AllocatorVectorDouble* self, std.VectorDouble* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong ddu(std.VectorVectorInt* self) => 384307168202282325UL;

  internal static std.hf* ddz(std.hf* self, std.AllocatorVectorInt* _Al)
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

  internal static void dea(std.AllocatorVectorInt* self, std.VectorInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dec(std.VectorVectorUC* self) => 384307168202282325UL;

  internal static std.hg* deh(std.hg* self, std.AllocatorVectorUC* _Al)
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

  internal static void dei(std.AllocatorVectorUC* self, std.VectorUC* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dek(std.VectorVectorUInt* self) => 384307168202282325UL;

  internal static std.hh* dep(std.hh* self, std.AllocatorVectorUInt* _Al)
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

  internal static void deq(std.AllocatorVectorUInt* self, std.VectorUInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static std.hs* dey(std.hs* self, std.hp* _Al)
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

  internal static void dez(std.ia* self) => Module1.delete((void*) *(long*) self);

  internal static std.hp* dfa(std.hp* self) => self;

  [SpecialName]
  internal static std.hp* dfa(std.hp* self, std.hp* other) => self;

  internal static ulong dfb(std.ei* self) => 384307168202282325UL;

  internal static std.hj* dfg(std.hj* self, std.AllocatorVectorVectorUC* _Al)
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

  internal static void dfh(std.AllocatorVectorVectorUC* self, std.VectorVectorUC* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dfj(std.ej* self) => 384307168202282325UL;

  internal static std.hk* dfo(std.hk* self, std.AllocatorVectorVectorInt* _Al)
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

  internal static void dfp(std.AllocatorVectorVectorInt* self, std.VectorVectorInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dfr(std.ek* self) => 384307168202282325UL;

  internal static std.hl* dfw(std.hl* self, std.AllocatorVectorVectorUInt* _Al)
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

  internal static void dfx(std.AllocatorVectorVectorUInt* self, std.VectorVectorUInt* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dfz(std.el* self) => 384307168202282325UL;

  internal static std.hm* dge(std.hm* self, std.AllocatorVectorVectorDouble* _Al)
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

  internal static void dgf(std.AllocatorVectorVectorDouble* self, std.VectorVectorDouble* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static ulong dgh(std.em* self) => 384307168202282325UL;

  internal static std.hn* dgm(std.hn* self, std.AllocatorVectorVectorCompX* _Al)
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

  internal static void dgn(std.AllocatorVectorVectorCompX* self, std.VectorVectorCompX* _Ptr, ulong count) => Module1.delete((void*) _Ptr);

  internal static std.ih* did(std.ih* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ii* die(std.ii* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ij* dif(std.ij* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ik* dig(std.ik* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.il* dih(std.il* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.io* dii(std.io* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ip* dij(std.ip* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iq* dik(std.iq* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ir* dil(std.ir* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.it* dim(std.it* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iu* din(std.iu* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iv* dio(std.iv* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iw* dip(std.iw* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ix* diq(std.ix* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iy* dir(std.iy* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.iz* dis(std.iz* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ja* dit(std.ja* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jb* diu(std.jb* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jc* div(std.jc* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jd* diw(std.jd* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.je* dix(std.je* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jf* diy(std.jf* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jg* diz(std.jg* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jh* dja(std.jh* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.ji* djb(std.ji* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static std.jj* djc(std.jj* self)
  {
    *(long*) self = 0L;
    return self;
  }

  internal static ulong dje(std.AllocatorUC* self) => ulong.MaxValue;

  internal static std.VectorUCIterator* djg(std.VectorUCIterator* self, long _Off)
  {
    Module1.dni((std.VectorUCConstIterator*) self, _Off);
    return self;
  }

  internal static ulong djk(std.AllocatorCompX* self) => 1152921504606846975UL;

  internal static ulong djm(std.AllocatorDouble* self) => 2305843009213693951UL;

  internal static ulong djo(std.AllocatorInt* self) => 4611686018427387903UL;

  internal static ulong djs(std.AllocatorVectorCompX* self) => 384307168202282325UL;

  internal static ulong djt(std.AllocatorVectorDouble* self) => 384307168202282325UL;

  internal static ulong djx(std.AllocatorVectorInt* self) => 384307168202282325UL;

  internal static ulong dkb(std.AllocatorVectorUC* self) => 384307168202282325UL;

  internal static ulong dkf(std.AllocatorVectorUInt* self) => 384307168202282325UL;

  internal static ulong dki(std.VectorUInt* self) => 4611686018427387903UL;

  internal static void dkj(std.VectorUInt* self, uint* _First, uint* _Last)
  {
  }
}
