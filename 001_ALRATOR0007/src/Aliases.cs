// src/Module1.cs names the shared image types otherwise: one type each.
global using dn = F2UC;
global using dp = F2I;
global using dq = F2F;
global using dr = F2D;
global using ds = F2CX;
global using dt = F3UC;
global using du = F3I;
global using dv = F3F;
global using dw = F3D;
global using dx = F3CX;
