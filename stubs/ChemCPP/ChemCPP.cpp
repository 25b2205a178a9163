// A plain stand-in for the native 3D renderer ChemCPP, so the Viewer runs on this platform.
// It keeps what it draws and picks of the state the managed code sends, computes every value the managed code reads
// back through one projection of the real window size, and draws only the background, atoms
// as filled circles coloured by element and bonds as lines, in the X11 window it is given.
#include <X11/Xlib.h>
#include <algorithm>
#include <cmath>
#include <map>
#include <vector>

struct AtomStruct { float x, y, z; int elementNumber; int ID; };
struct BondStruct { int atomIndex1, atomIndex2, order; };
struct PointStruct { int X, Y; };
struct ViewerRect { int x0, y0, x1, y1; };

struct Model {
    std::vector<AtomStruct> atoms;
    std::vector<BondStruct> bonds;
};

struct Instance {
    Window window = 0;
    int width = 100, height = 100;
    std::map<int, Model> models;
    int edited = -1, current = -1, hover = -1;
    int back[3] = {0, 0, 0};
    float zoom = 4;
    double R[3][3] = {{1, 0, 0}, {0, 1, 0}, {0, 0, 1}};
    bool perspective = true;
    int style = 0;
    int chi = 0, a[4] = {-1, -1, -1, -1};
    bool haveChirality = false;
    double slider = 0;
};

static Display* display = nullptr;
static XErrorHandler previousHandler = nullptr;

// Errors on the stand-in's own connection (windows already gone) are ignored.
static int IgnoreOwnErrors(Display* d, XErrorEvent* e) {
    if (d == display) return 0;
    return previousHandler ? previousHandler(d, e) : 0;
}

static const AtomStruct* FindAtom(Instance* in, int id) {
    for (auto& m : in->models)
        for (auto& at : m.second.atoms)
            if (at.ID == id) return &at;
    return nullptr;
}

// The window's current size, or false once it is gone.
static bool WindowSize(Instance* in) {
    if (!display || !in->window) return false;
    XWindowAttributes wa;
    if (!XGetWindowAttributes(display, in->window, &wa)) return false;
    in->width = wa.width;
    in->height = wa.height;
    return true;
}

struct Projected { double x, y, z, scale; };

// The one projection: v = R p, s = H / zoom pixels per Angstrom, perspective f = D / (D - v.z).
static Projected Project(Instance* in, double x, double y, double z) {
    double v[3];
    for (int i = 0; i < 3; i++) v[i] = in->R[i][0] * x + in->R[i][1] * y + in->R[i][2] * z;
    double s = in->height / in->zoom;
    double D = 2 * in->zoom;
    double f = in->perspective ? D / (D - v[2]) : 1;
    return {in->width / 2.0 + s * f * v[0], in->height / 2.0 - s * f * v[1], v[2], s * f};
}

static std::vector<Model*> PickModels(Instance* in) {
    std::vector<Model*> result;
    auto it = in->models.find(in->current);
    if (it != in->models.end()) result.push_back(&it->second);
    else for (auto& m : in->models) result.push_back(&m.second);
    return result;
}

static BondStruct PickBond(Instance* in, int x, int y) {
    BondStruct best = {-1, -1, -1};
    double bestDistance = 6;
    for (Model* m : PickModels(in)) {
        for (auto& b : m->bonds) {
            const AtomStruct* p = FindAtom(in, b.atomIndex1);
            const AtomStruct* q = FindAtom(in, b.atomIndex2);
            if (!p || !q) continue;
            Projected a = Project(in, p->x, p->y, p->z), c = Project(in, q->x, q->y, q->z);
            double dx = c.x - a.x, dy = c.y - a.y, len2 = dx * dx + dy * dy;
            double t = len2 == 0 ? 0 : ((x - a.x) * dx + (y - a.y) * dy) / len2;
            t = t < 0 ? 0 : t > 1 ? 1 : t;
            double d = std::hypot(x - (a.x + t * dx), y - (a.y + t * dy));
            if (d <= bestDistance) { bestDistance = d; best = b; }
        }
    }
    return best;
}

static unsigned long ElementColour(int z) {
    switch (z) {
        case 1: return 0xffffff;
        case 6: return 0x909090;
        case 7: return 0x3050f8;
        case 8: return 0xff0d0d;
        case 16: return 0xffff30;
        default: return 0xff80c0;
    }
}

static void Rotate(Instance* in, int axis, double angle) {
    double c = std::cos(angle), s = std::sin(angle), M[3][3] = {{1, 0, 0}, {0, 1, 0}, {0, 0, 1}};
    int i = (axis + 1) % 3, j = (axis + 2) % 3;
    M[i][i] = c; M[i][j] = -s; M[j][i] = s; M[j][j] = c;
    double N[3][3];
    for (int r = 0; r < 3; r++)
        for (int k = 0; k < 3; k++)
            N[r][k] = M[r][0] * in->R[0][k] + M[r][1] * in->R[1][k] + M[r][2] * in->R[2][k];
    for (int r = 0; r < 3; r++)
        for (int k = 0; k < 3; k++) in->R[r][k] = N[r][k];
}

extern "C" {

void* CreateCppInternals(const char*) { return new Instance(); }
void DeleteCppInternals(void* inst) { delete (Instance*)inst; }

void InitHWND(void* inst, void* hwnd, int w, int h) {
    Instance* in = (Instance*)inst;
    in->window = (Window)hwnd;
    in->width = w;
    in->height = h;
    if (!display) {
        display = XOpenDisplay(nullptr);
        previousHandler = XSetErrorHandler(IgnoreOwnErrors);
    }
}

void RenderScene(void* inst) {
    Instance* in = (Instance*)inst;
    if (!WindowSize(in)) return;
    GC gc = XCreateGC(display, in->window, 0, nullptr);
    XSetForeground(display, gc, (in->back[0] << 16) | (in->back[1] << 8) | in->back[2]);
    XFillRectangle(display, in->window, gc, 0, 0, in->width, in->height);
    XSetForeground(display, gc, 0xc0c0c0);
    for (auto& m : in->models)
        for (auto& b : m.second.bonds) {
            const AtomStruct* p = FindAtom(in, b.atomIndex1);
            const AtomStruct* q = FindAtom(in, b.atomIndex2);
            if (!p || !q) continue;
            Projected a = Project(in, p->x, p->y, p->z), c = Project(in, q->x, q->y, q->z);
            XDrawLine(display, in->window, gc, (int)a.x, (int)a.y, (int)c.x, (int)c.y);
        }
    std::vector<std::pair<Projected, int>> discs;
    for (auto& m : in->models)
        for (auto& at : m.second.atoms) discs.push_back({Project(in, at.x, at.y, at.z), at.elementNumber});
    std::sort(discs.begin(), discs.end(), [](const std::pair<Projected, int>& l, const std::pair<Projected, int>& r) { return l.first.z < r.first.z; });
    double radius = in->style == 1 ? 1.0 : in->style == 2 ? 0.15 : 0.3;
    for (auto& d : discs) {
        int r = (int)std::max(2.0, radius * d.first.scale);
        XSetForeground(display, gc, ElementColour(d.second));
        XFillArc(display, in->window, gc, (int)d.first.x - r, (int)d.first.y - r, 2 * r, 2 * r, 0, 360 * 64);
    }
    XFreeGC(display, gc);
    XFlush(display);
}

void ClearModels(void* inst) {
    Instance* in = (Instance*)inst;
    in->models.clear();
    in->current = in->hover = in->edited = -1;
}
void ClearModel(void* inst, int id) {
    auto it = ((Instance*)inst)->models.find(id);
    if (it != ((Instance*)inst)->models.end()) it->second = Model();
}
void SetBackColor(void* inst, int r, int g, int b) {
    Instance* in = (Instance*)inst;
    in->back[0] = r; in->back[1] = g; in->back[2] = b;
}
void SetCameraZoom(void* inst, float z) { ((Instance*)inst)->zoom = z; }
void BeginModel(void* inst, int id) { ((Instance*)inst)->edited = id; ((Instance*)inst)->models[id]; }
void AddAnAtom(void* inst, AtomStruct a) { Instance* in = (Instance*)inst; in->models[in->edited].atoms.push_back(a); }
void AddBond(void* inst, BondStruct b) { Instance* in = (Instance*)inst; in->models[in->edited].bonds.push_back(b); }
void UpdateAtomByID(void* inst, int id, float x, float y, float z) {
    Instance* in = (Instance*)inst;
    for (auto& at : in->models[in->edited].atoms)
        if (at.ID == id) { at.x = x; at.y = y; at.z = z; }
}
void UpdateAtomByIndex(void* inst, int i, float x, float y, float z) {
    Instance* in = (Instance*)inst;
    auto& atoms = in->models[in->edited].atoms;
    if (i >= 0 && i < (int)atoms.size()) { atoms[i].x = x; atoms[i].y = y; atoms[i].z = z; }
}
void EndModel(void* inst) { ((Instance*)inst)->edited = -1; }
void RemoveModel(void* inst, int id) { ((Instance*)inst)->models.erase(id); }
void AddNewmanAtom(void*, int, int) {}
void ClearNewmanProjection(void*) {}
void SetChirality(void* inst, int chi, int a1, int a2, int a3, int a4) {
    Instance* in = (Instance*)inst;
    in->chi = chi;
    in->a[0] = a1; in->a[1] = a2; in->a[2] = a3; in->a[3] = a4;
    in->haveChirality = true;
}
void SetHighlight(void*, int) {}
void Resize(void* inst, int w, int h) { ((Instance*)inst)->width = w; ((Instance*)inst)->height = h; }
void RotateModel(void*, int, float, float, float, float) {}
// The managed side sends the moved positions itself.
void TranslateModel(void*, int, float, float, float) {}
void ToggleElectronFields(void*) {}
void TogglePerspective(void* inst) { ((Instance*)inst)->perspective = !((Instance*)inst)->perspective; }
void ToggleTransparency(void*) {}
void ToggleNewmanSelectionTool(void*) {}
void ToggleNewmanDragArrow(void*) {}
void ToggleChiralityMode(void*) {}
void RenderSpacefill(void* inst) { ((Instance*)inst)->style = 1; }
void RenderDots(void* inst) { ((Instance*)inst)->style = 2; }
void RenderBallAndStick(void* inst) { ((Instance*)inst)->style = 0; }
BondStruct HoverOverBond(void* inst, int x, int y) { return PickBond((Instance*)inst, x, y); }
void MouseHoverNewman(void*, int, int) {}
BondStruct MouseDownNewman(void* inst, int x, int y) { return PickBond((Instance*)inst, x, y); }
void NewmanSwitch(void*) {}
void RClick(void*) {}
void SClick(void*) {}
void ToggleFontChooser(void*) {}
void MoveFontChooser(void*, int, int) {}
void MoleculeChanged(void*) {}
void ResetRotation(void* inst) {
    Instance* in = (Instance*)inst;
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++) in->R[i][j] = i == j;
}
PointStruct GetScreenCoordinate(void* inst, float x, float y, float z) {
    Instance* in = (Instance*)inst;
    WindowSize(in);
    Projected p = Project(in, x, y, z);
    return {(int)std::lround(p.x), (int)std::lround(p.y)};
}
void MouseDownChirality(void*, int) {}
void AddEnergyMeterPoint(void*, double, double) {}
void ClearEnergyMeterPoints(void*) {}
double SlideEnergyMeter(void* inst, double shift) {
    Instance* in = (Instance*)inst;
    in->slider = std::fmod(in->slider + shift, 360.0);
    if (in->slider < 0) in->slider += 360;
    return in->slider;
}
void SetDihedralAngle(void*, double) {}
int IsChiralityAtomOriented(void* inst) {
    Instance* in = (Instance*)inst;
    if (!in->haveChirality) return 0;
    const AtomStruct* at[4];
    for (int i = 0; i < 4; i++) if (!(at[i] = FindAtom(in, in->a[i]))) return 0;
    double c[3] = {0, 0, 0}, p[3] = {at[0]->x, at[0]->y, at[0]->z};
    for (int i = 1; i < 4; i++) { c[0] += at[i]->x / 3; c[1] += at[i]->y / 3; c[2] += at[i]->z / 3; }
    double d[3], v[3];
    for (int i = 0; i < 3; i++) d[i] = p[i] - c[i];
    for (int i = 0; i < 3; i++) v[i] = in->R[i][0] * d[0] + in->R[i][1] * d[1] + in->R[i][2] * d[2];
    double len = std::sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
    return len > 0 && v[2] / len < -0.7 ? 1 : 0;
}
int GetChirality(void* inst) { return ((Instance*)inst)->chi; }
int WhichModel(void* inst, int x, int y) {
    Instance* in = (Instance*)inst;
    WindowSize(in);
    int best = -1;
    double nearest = -1e300;
    double radius = in->style == 1 ? 1.0 : in->style == 2 ? 0.15 : 0.3;
    for (auto& m : in->models)
        for (auto& at : m.second.atoms) {
            Projected p = Project(in, at.x, at.y, at.z);
            double r = std::max(2.0, radius * p.scale);
            if (std::hypot(x - p.x, y - p.y) <= r && p.z > nearest) { nearest = p.z; best = m.first; }
        }
    return best;
}
void SetCurrentModel(void* inst, int id) { ((Instance*)inst)->current = id; }
void SetHoverModel(void* inst, int id) { ((Instance*)inst)->hover = id; }
int GetHoverModel(void* inst) { return ((Instance*)inst)->hover; }
int GetCurrentModel(void* inst) { return ((Instance*)inst)->current; }
ViewerRect GetBoundingBox(void* inst, int id) {
    Instance* in = (Instance*)inst;
    ViewerRect r = {0, 0, 0, 0};
    auto it = in->models.find(id);
    if (it == in->models.end() || it->second.atoms.empty()) return r;
    bool first = true;
    for (auto& at : it->second.atoms) {
        Projected p = Project(in, at.x, at.y, at.z);
        if (first || p.x < r.x0) r.x0 = (int)p.x;
        if (first || p.y < r.y0) r.y0 = (int)p.y;
        if (first || p.x > r.x1) r.x1 = (int)p.x;
        if (first || p.y > r.y1) r.y1 = (int)p.y;
        first = false;
    }
    return r;
}
// Turns by the drag's delta: horizontal about the view y axis, vertical about the view x axis.
void CameraTrackball(void* inst, float px, float py, float x, float y) {
    Instance* in = (Instance*)inst;
    Rotate(in, 1, 0.0125 * (x - px));
    Rotate(in, 0, 0.0125 * (y - py));
}
void CameraSpin(void* inst, float rad) { Rotate((Instance*)inst, 2, rad); }
void SetCameraFocus(void*, float, float, float) {}
void SetCameraPosition(void*, float, float, float) {}

}
